using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.UI;
using DataAnalysis.UI.DataModel;
using Xunit;
using static DataAnalysis.Tests.Answerer;

namespace DataAnalysis.Tests
{
    /// <summary>Single-pile record export to CSV and the data import back into a .db.</summary>
    public class ExportImportTests
    {
        private static readonly DateTime Day = new DateTime(2026, 12, 1);

        private static ConfigDataModel Config(string exportPath)
        {
            var config = ConfigTool.LoadConfig();
            config.CurrentLCId = 1033;
            config.ExportFileSavePath = exportPath;
            return config;
        }

        /// <summary>Exports the file's first pile as main's Record export does, and returns the body CSV.</summary>
        private static string Export(ConfigDataModel config, string db)
        {
            var pile = PileDb.Load(config, db);
            new ExcelTool(config).ExportRecData2CSV(pile);
            return Path.Combine(config.ExportFileSavePath + "\\" + DateTime.Now.ToString("yyyy-MM-dd"), pile.PileName + ".csv");
        }

        private static string[] Lines(string csv)
        {
            return File.ReadAllLines(csv, Encoding.GetEncoding("GB2312"));
        }

        /// <summary>Imports the CSV files into the .db through the import window's own button.</summary>
        private static void Import(ConfigDataModel config, string db, DialogResult duplicateAnswer, params string[] csvFiles)
        {
            var interfaceTool = new Interface { LangeuageLCID = config.CurrentLCId };
            using (var form = new DataImport(config, new RecDataAccess(), interfaceTool))
            using (new Answerer(f => false) { MessageBoxAnswer = duplicateAnswer })
            {
                form.Show();
                Find<ListBox>(form, "ListCsvFiles").Items.AddRange(csvFiles);
                Find<TextBox>(form, "TxtDbFile").Text = db;
                Find<Button>(form, "BtnImport").PerformClick();
            }
        }

        [Fact]
        public void RecordExportWritesTheLocalizedHeaderAndThinnedRowsWithAHeadFile()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", Day.AddHours(8), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_001B", Day.AddHours(8.5), 20, 1, PileDb.Encode);
                PileDb.AddPile(db, "A1_000", Day.AddHours(6), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_000B", Day.AddHours(6.5), 20, 1, PileDb.Encode);
                var config = Config(dir.Path);
                config.CasingUsed = true;
                config.DataOutputInterval = 2;

                var body = Lines(Export(config, db));

                var header = body[0].Split(',');
                Assert.Equal(new[] { "No.", "Date", "Time" }, header.Take(3));
                Assert.Equal("Force", header[32]);
                Assert.Equal("Tension", header[33]);
                Assert.Equal(31, body.Length);
                var second = body[2].Split(',');
                Assert.Equal(new[] { "2", "2026-12-01", "08:00:02" }, second.Take(3));
                Assert.Equal("=\"001\"", second[5]);
                Assert.Equal("2.5", second[32]);
                Assert.Equal("7.5", second[33]);
                Assert.Equal("1", second[38]);
                var head = Lines(Path.Combine(config.ExportFileSavePath + "\\" + DateTime.Now.ToString("yyyy-MM-dd"), "A1_001B.csv"));
                Assert.Equal(11, head.Length);
                Assert.StartsWith("10,2026-12-01,08:30:18,", head[10]);
            }
        }

        [Fact]
        public void ImportingAnExportedPileGivesBackItsValues()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db"), imported = Path.Combine(dir.Path, "new.db");
                PileDb.AddPile(db, "A1_001", Day.AddHours(8), 120, 8, PileDb.Encode);
                PileDb.AddPile(db, "A1_000", Day.AddHours(6), 60, 5, PileDb.Encode);
                var config = Config(dir.Path);

                Import(config, imported, DialogResult.Yes, Export(config, db));

                var expected = new RecDataAccess().GetRecDatasWithPileName("A1_001", db, true);
                var read = new RecDataAccess().GetRecDatasWithPileName("A1_001", imported, true);
                Assert.Equal(expected.Count, read.Count);
                for (int i = 0; i < read.Count; i++)
                {
                    Assert.Equal(expected[i].recDate, read[i].recDate);
                    Assert.Equal(expected[i].depth, read[i].depth, 6);
                    Assert.Equal(expected[i].current, read[i].current, 6);
                    Assert.Equal(expected[i].sandFlow, read[i].sandFlow, 6);
                    Assert.Equal(expected[i].IntoForce, read[i].IntoForce);
                    Assert.Equal(expected[i].MainForce, read[i].MainForce);
                }
            }
        }

        [Fact]
        public void ImportOntoAnExistingTableAnsweredNoLeavesIt()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db"), target = Path.Combine(dir.Path, "target.db");
                PileDb.AddPile(db, "A1_001", Day.AddHours(8), 120, 8, PileDb.Encode);
                PileDb.AddPile(db, "A1_000", Day.AddHours(6), 60, 5, PileDb.Encode);
                PileDb.AddPile(target, "A1_001", Day.AddHours(9), 60, 8, PileDb.Encode);
                var config = Config(dir.Path);

                Import(config, target, DialogResult.No, Export(config, db));

                var rows = new RecDataAccess().GetRecDatasWithPileName("A1_001", target, true);
                Assert.Equal(60, rows.Count);
                Assert.Equal(Day.AddHours(9), rows[0].recDate);
            }
        }
    }
}
