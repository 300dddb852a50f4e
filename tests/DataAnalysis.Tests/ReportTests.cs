/*
 * Checks that each report window loads the expected .rdlc layout and display name for one loaded
 * pile. Show writes two piles into a fresh a.db inside a temporary working directory, loads the
 * data, and moves the working directory to the output folder. It then opens the window that the
 * caller's lambda builds and pulls out its LocalReport and viewer text. The theory and the fact
 * then compare the report path, the display name and that text.
 */
using System;
using System.IO;
using Microsoft.Reporting.WinForms;
using DataAnalysis.Tool;
using DataAnalysis.UI;
using DataAnalysis.UI.ViewModel;
using Xunit;
using static DataAnalysis.Tests.Answerer;

namespace DataAnalysis.Tests
{
    /// <summary>
    /// The single-pile reports: for a loaded pile, each page builds the expected report, and the
    /// report stand-in accepts what the form passes (the .rdlc declares its data sets and
    /// parameters).
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Loads a pile, then shows the report the form builds from the program's output folder,
        /// where the program runs beside Report\ and pics\. Returns the viewer's text view.
        /// </summary>
        private static string Show(Func<PileViewModel, System.Windows.Forms.Form> build, out LocalReport report)
        {
            // Disposing the WorkDir restores the previous working directory and deletes the
            // temporary one. That also undoes the directory change made below.
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 120, 8, PileDb.Encode);
                PileDb.AddPile(db, "A1_000", PileDb.Day.AddHours(7), 60, 5, PileDb.Encode);
                // The assertions expect A1_001 with 120 curve rows, so this load must pick the
                // pile added first with 120, not A1_000.
                var pile = PileDb.Load(ConfigTool.LoadConfig(), db);
                // ReportPath is asserted as the relative "Report\..." path, so the window has to
                // be built from the output folder. The build lambda's own LoadConfig call
                // therefore reads the Para.config found there.
                Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
                using (var form = build(pile))
                {
                    form.Show();
                    // The property is read by name through reflection because the lambda can
                    // return either ReportForm or ReportFormVertical. It is read before the form
                    // is disposed.
                    report = (LocalReport)form.GetType().GetProperty("LocalReport").GetValue(form);
                    return Find<ReportViewer>(form, "reportViewer1").Text;
                }
            }
        }

        /// <summary>
        /// The columns are page, LCID (1033 English, 2052 Chinese), head mode, hook count, expected
        /// layout and expected title. Page 200 with 2052 and one hook still gives ...En31, while
        /// 1033 with two hooks gives ...En32.
        /// </summary>
        [Theory]
        [InlineData(0, 1033, 0, 1, "DepthModel1En", "A1_001(Depth)")]
        [InlineData(1, 1033, 1, 1, "CurrentModel2En", "A1_001(Current)")]
        [InlineData(2, 2052, 1, 1, "FillingsModel2Cn", "A1_001(填料量)")]
        [InlineData(3, 2052, 0, 1, "DepthCurrentModel1Cn", "A1_001(深度电流)")]
        [InlineData(100, 1033, 0, 1, "DepthCurrentWithLogoEn", "A1_001(Depth and Current)")]
        [InlineData(101, 2052, 0, 1, "DepthCurrentWithLogoCn2", "A1_001(深度电流)")]
        [InlineData(103, 2052, 0, 1, "DepthCurrentWithLogoWithFillingsCn", "A1_001(深度电流)")]
        [InlineData(103, 1033, 0, 2, "DepthCurrentWithLogoWithFillingsEn", "A1_001(Depth and Current)")]
        [InlineData(200, 2052, 0, 1, "DepthCurrentWithLogoEn31", "A1_001(Depth and Current)")]
        [InlineData(200, 1033, 0, 2, "DepthCurrentWithLogoEn32", "A1_001(Depth and Current)")]
        [InlineData(300, 1033, 0, 1, "DepthCurrentVolumeWithLogoEn", "A1_001(Depth Current and Volume)")]
        public void EachPageBuildsItsReport(int page, int lcid, int headMode, int hooks, string rdlc, string displayName)
        {
            var text = Show(pile =>
            {
                var config = ConfigTool.LoadConfig();
                config.CurrentLCId = lcid;
                // All four head modes get the same value, so whichever trend the page draws uses
                // headMode.
                config.DepthHeadMode = config.CurrentHeadMode = config.FillingHeadMode = config.DepthCurrentHeadMode = headMode;
                config.HookNumber = hooks;
                return new ReportForm(pile, page, config);
            }, out var report);

            Assert.Equal("Report\\" + rdlc + ".rdlc", report.ReportPath);
            Assert.Equal(displayName, report.DisplayName);
            // The viewer text starts with the display name on its own line.
            Assert.StartsWith(displayName + "\n", text);
            Assert.Contains("CurveDataSet: 120 rows", text);
            // Only page 200 is checked for the Title1 and VibroID parameters.
            if (page == 200)
            {
                Assert.Contains("Title1: Title line 1", text);
                Assert.Contains("VibroID: Vibro ID", text);
            }
        }

        [Fact]
        public void TheVerticalReportBindsThePileProfile()
        {
            var text = Show(pile =>
            {
                var config = ConfigTool.LoadConfig();
                config.CurrentLCId = 2052;
                config.AllInOneHeadMode = 1;
                return new ReportFormVertical(pile, config);
            }, out var report);

            Assert.Equal("Report\\AllInOneModel2Cn.rdlc", report.ReportPath);
            Assert.Equal("A1_001(综合曲线)", report.DisplayName);
            Assert.Contains("pileDataDataSet: ", text);
            // The data set must be listed and must not be empty.
            Assert.DoesNotContain("pileDataDataSet: 0 rows", text);
        }
    }
}
