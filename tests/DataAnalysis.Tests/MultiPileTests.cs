using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.UI;
using DataAnalysis.UI.DataModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static DataAnalysis.Tests.Answerer;

namespace DataAnalysis.Tests
{
    /// <summary>The multi-pile jobs main sends through ExportTimePick, for the piles of one day.</summary>
    public class MultiPileTests
    {
        /// <summary>
        /// Opens a file with two piles on the day and one on the next, runs the job for the day from
        /// the program's output folder (where its templates and reports lie) and returns the export
        /// folder of today.
        /// </summary>
        private static string Run(WorkDir dir, int code)
        {
            string db = Path.Combine(dir.Path, "a.db");
            PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 120, 8, PileDb.Encode);
            PileDb.AddPile(db, "A1_002", PileDb.Day.AddHours(9), 180, 10, PileDb.Encode);
            PileDb.AddPile(db, "A1_003", PileDb.Day.AddDays(1).AddHours(8), 120, 8, PileDb.Encode);
            var config = PileDb.Config(Path.Combine(dir.Path, "out"));
            var files = PileDb.Files(db);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            using (var view = PileDb.Open(config, files))
            using (var pick = new ExportTimePick(files, code, new RecDataAccess(), config, new Interface { LangeuageLCID = 1033 }))
            using (new Answerer(f => false))
            {
                pick.Show();
                Find<DateTimePicker>(pick, "DtpStart").Value = PileDb.Day;
                Find<DateTimePicker>(pick, "DtpEnd").Value = PileDb.Day.AddDays(1).AddSeconds(-1);
                Find<Button>(pick, "BtnOK").PerformClick();
            }
            return PileDb.ExportFolder(config);
        }

        [Fact]
        public void StatisticExportWritesARowPerPileOfTheRange()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string folder = Run(dir, 34);

                var file = Directory.GetFiles(folder, "*.xlsx").Single();
                var sheet = new XSSFWorkbook(File.OpenRead(file)).GetSheetAt(0);
                var first = sheet.GetRow(2);
                var second = sheet.GetRow(3);
                Assert.Equal("A1_001", first.GetCell(3).StringCellValue);
                Assert.Equal("2026-12-01", first.GetCell(4).StringCellValue);
                Assert.Equal("0:1:59", first.GetCell(7).StringCellValue);
                Assert.Equal("", first.GetCell(11).StringCellValue);
                Assert.Equal("A1_002", second.GetCell(3).StringCellValue);
                Assert.Equal("0:2:59", second.GetCell(7).StringCellValue);
                Assert.Equal("0:1:29", second.GetCell(8).StringCellValue);
                Assert.Equal(10, second.GetCell(10).NumericCellValue, 2);
                // From the first pile's end at 08:01:59 to 09:00:00.
                Assert.Equal("0:58:1", second.GetCell(11).StringCellValue);
                Assert.Null(sheet.GetRow(4));
            }
        }

        [Fact]
        public void SaveMultipleLeavesAPdfPerPileAndAMergedOne()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                // The user's file beside the work folder, named as the folder's path up to its first dot.
                string beside = dir.Path.Substring(0, dir.Path.IndexOf('.')) + "R.pdf";
                File.WriteAllText(beside, "kept");
                string folder = Run(dir, 411);
                string kept = File.Exists(beside) ? File.ReadAllText(beside) : null;
                File.Delete(beside);
                Assert.Equal("kept", kept);

                var run = Directory.GetDirectories(folder).Single();
                Assert.Equal(new[] { "A1_001(Depth).pdf", "A1_002(Depth).pdf" }, Directory.GetFiles(run).Select(Path.GetFileName).OrderBy(n => n));
                // Backslashes are ordinary file-name characters here, so the merged file lies beside the run folder.
                var merged = Directory.GetFiles(folder, "*Merged_PDF_Files.pdf").Single();
                var reader = new iTextSharp.text.pdf.PdfReader(merged);
                Assert.Equal(2, reader.NumberOfPages);
                Assert.Equal(90, reader.GetPageRotation(1));
            }
        }

        [Fact]
        public void MultiRecordExportWritesTheCsvOfEachPileInTheRange()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string folder = Run(dir, 32);

                Assert.Equal(new[] { "A1_001.csv", "A1_002.csv" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(181, File.ReadAllLines(Path.Combine(folder, "A1_002.csv")).Length);
            }
        }
    }
}
