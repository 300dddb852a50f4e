/*
 * Turns a start and end time into the list of piles created in that span and runs one batch job
 * over them, chosen by the code the caller passes. OK filters the first file's pile list and
 * checks that a pile view is open. It then hands the time-ordered piles to the record export, the
 * statistic export or the report routine. The record and report paths refresh the open pile view
 * for each pile before using it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 多桩时间范围选择窗口: every multi-pile export, print and save of main runs through it. The
    /// code tells the job: 32 record export, 34 statistic export, 41 to 45, 4100, 5100 and 6100
    /// print, 411 to 451, 4200, 5200 and 6200 save as PDF. Each pile in the range is computed by
    /// the open pile view, as for a pile selected in its list.
    /// </summary>
    public partial class ExportTimePick : Form
    {
        /// <summary>
        /// Only the first entry is read, for its PileList.
        /// </summary>
        private readonly List<DBFileInfoViewModel> Files;

        private readonly int Code;

        private readonly RecDataAccess RecDataAccessTool;

        private readonly ConfigDataModel MyConfigDataModel;

        private readonly Interface InterfaceTool;

        public ExportTimePick(List<DBFileInfoViewModel> files, int code, RecDataAccess recDataAccess, ConfigDataModel config, Interface interfaceTool)
        {
            InitializeComponent();
            Files = files;
            Code = code;
            RecDataAccessTool = recDataAccess;
            MyConfigDataModel = config;
            InterfaceTool = interfaceTool;
            DtpStart.Value = DateTime.Today;
            // The default range covers today from 00:00:00 to 23:59:59, and BtnOK treats both ends
            // as inclusive.
            DtpEnd.Value = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// The open pile view, found by Name as main finds its windows; null when none is open.
        /// </summary>
        private static PileView OpenPileView()
        {
            foreach (Form openform in Application.OpenForms)
            {
                if (openform.Name == "PileView")
                {
                    // The as cast yields null if a form with that name is not a PileView, which
                    // BtnOK treats like no view at all.
                    return openform as PileView;
                }
            }
            return null;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            PileView pileView = OpenPileView();
            // Ascending CreateTime order sets the output order and lets StatisticExport take the
            // previous list entry as the pile built just before.
            List<PileViewModel> piles = Files[0].PileList
                .Where(c => c.CreateTime >= DtpStart.Value && c.CreateTime <= DtpEnd.Value)
                .OrderBy(c => c.CreateTime)
                .ToList();
            if (pileView == null || piles.Count == 0)
            {
                // Returns without closing, so the user can choose another range.
                InterfaceTool.MsgboxPileListEmptyError("");
                return;
            }
            switch (Code)
            {
                case 32:
                    RecordExport(pileView, piles);
                    break;
                case 34:
                    StatisticExport(piles);
                    break;
                default:
                    Reports(pileView, piles);
                    break;
            }
            Close();
        }

        private void RecordExport(PileView pileView, List<PileViewModel> piles)
        {
            ProcessShow processShow = new ProcessShow();
            processShow.Show();
            ExcelTool excelTool = new ExcelTool(MyConfigDataModel);
            // Progress comes from the export's own events rather than from a loop counter here.
            excelTool.ProcessEvent += (s, e) => processShow.SetPageProcess(e.ProcessIndex, e.DataCount);
            string file = "";
            foreach (PileViewModel pile in piles)
            {
                pileView.RefreshSelectExcelFile(pile, MyConfigDataModel);
                // Only the last returned path is kept, so the explorer opens the folder of the
                // last pile exported.
                file = excelTool.ExportRecData2CSV(pile);
            }
            processShow.ProcessEnd();
            Process.Start("explorer.exe", Path.GetDirectoryName(file));
        }

        private void StatisticExport(List<PileViewModel> piles)
        {
            List<StatisticDataViewModel> statisticDataList = new List<StatisticDataViewModel>();
            foreach (PileViewModel pile in piles)
            {
                StatisticDataViewModel statisticData = RecDataAccessTool.GetPileStatisticData(pile.PileName, pile.PileFilePath, MyConfigDataModel.DataModulation);
                statisticData.PileName = pile.PileName;
                // Each duration is the end minus the start of the same pair of stamps, formatted
                // by Int2TimeString.
                statisticData.DurationStr = RecDataDealTool.Int2TimeString(statisticData.EndTimeStamp - statisticData.StartTimeStamp);
                statisticData.PenetrationDurationString = RecDataDealTool.Int2TimeString(statisticData.PenetrationEndTimeStamp - statisticData.PenetrationStartTimeStamp);
                statisticData.CompactionDurationString = RecDataDealTool.Int2TimeString(statisticData.CompactionEndTimeStamp - statisticData.CompactionStartTimeStamp);
                // The time from the previous pile's end to this pile's start.
                statisticData.ConstructIntervalStr = statisticDataList.Count == 0 ? "" : RecDataDealTool.Int2TimeString(statisticData.StartTimeStamp - statisticDataList.Last().EndTimeStamp);
                // Adding only after the interval is set keeps Last() pointing at the previous
                // pile. With a previous EndTimeStamp of 1000 and this StartTimeStamp of 1600, the
                // interval is Int2TimeString(600); the first pile gets an empty string.
                statisticDataList.Add(statisticData);
            }
            // One export covers all piles in the range, in time order.
            new ExcelTool(MyConfigDataModel).ExportBreifStatisticData(statisticDataList, MyConfigDataModel);
        }

        /// <summary>
        /// Print codes open each pile's report window; save codes render each report to PDF in a
        /// folder of this run, then rotate and merge them.
        /// </summary>
        private void Reports(PileView pileView, List<PileViewModel> piles)
        {
            bool save;
            int page;
            // Each code maps to whether to save and which page the report window draws; an unknown
            // code returns before any folder is made.
            switch (Code)
            {
                case 41: save = false; page = 0; break;
                case 42: save = false; page = 1; break;
                case 43: save = false; page = 2; break;
                case 44: save = false; page = 3; break;
                case 45: save = false; page = -1; break;
                case 4100: save = false; page = 100; break;
                case 5100: save = false; page = 200; break;
                case 6100: save = false; page = 300; break;
                case 411: save = true; page = 0; break;
                case 421: save = true; page = 1; break;
                case 431: save = true; page = 2; break;
                case 441: save = true; page = 3; break;
                case 451: save = true; page = -1; break;
                case 4200: save = true; page = 101; break;
                case 5200: save = true; page = 200; break;
                case 6200: save = true; page = 300; break;
                default: return;
            }
            // The folder nests a per-day folder under the export path and, inside it, a folder
            // named by the code and the time of the run. Runs with the same code at different
            // seconds therefore get separate folders.
            string folder = Path.Combine(MyConfigDataModel.ExportFileSavePath + "\\" + DateTime.Now.ToString("yyyy-MM-dd"), Code + "-" + DateTime.Now.ToString("HH-mm-ss"));
            if (save)
            {
                // The folder is created only for saving; print runs compute the path but never use
                // it.
                Directory.CreateDirectory(folder);
            }
            foreach (PileViewModel pile in piles)
            {
                pileView.RefreshSelectExcelFile(pile, MyConfigDataModel);
                // page -1 is the all-in-one layout of the vertical report.
                Form report = page < 0 ? (Form)new ReportFormVertical(pile, MyConfigDataModel) : new ReportForm(pile, page, MyConfigDataModel);
                if (!save)
                {
                    // Printed reports stay open as windows for the user; nothing disposes them
                    // here.
                    report.Show();
                    continue;
                }
                // The report was built as one of two window types, so LocalReport is read through
                // the matching cast.
                Microsoft.Reporting.WinForms.LocalReport localReport = page < 0 ? ((ReportFormVertical)report).LocalReport : ((ReportForm)report).LocalReport;
                // Each PDF is named by the report's DisplayName inside the run folder.
                File.WriteAllBytes(Path.Combine(folder, localReport.DisplayName + ".pdf"), localReport.Render("PDF"));
                // Saved reports are never shown, so each one is disposed once rendered.
                report.Dispose();
            }
            if (save)
            {
                // The angle is 0 for the vertical all-in-one layout and 90 for every other page.
                FileOperateTool.PdfRotate(folder, page < 0 ? 0 : 90);
                Process.Start("explorer.exe", folder);
            }
        }
    }
}
