/*
 * Drives the pile export and import windows end to end on .db files in a WorkDir folder. Export
 * sets the export flag in the saved configuration and opens the .db through main's File > Open,
 * with an Answerer filling the file dialog. It then exports the first pile and waits for the
 * progress window to close. Import fills the DataImport window and clicks its button, answering
 * every message box with the given result. The tests then check the CSV lines, the message box
 * count or the rows read back through RecDataAccess.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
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
        /// <summary>
        /// Opens the file through main's File > Open, selects its first pile and runs main's
        /// Record export; returns the body CSV.
        /// </summary>
        private static string Export(ConfigDataModel config, string db)
        {
            return Export(config, db, out _);
        }

        private static string Export(ConfigDataModel config, string db, out int messageBoxes)
        {
            config.DataExportState = true;
            ConfigTool.SaveConfig(config);
            using (var form = new main())
            using (var answerer = new Answerer(dialog =>
            {
                // Fills the dialog's one empty combo box with the .db path and clicks Open.
                // Returning true keeps the timer from answering that dialog again.
                dialog.Controls.OfType<ComboBox>().Single(c => c.Text == "").Text = db;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
                return true;
            }))
            {
                form.Show();
                // Mono's file dialog starts in the working directory and hangs the next time when
                // the folder it used last is gone, so it is opened from the lasting temporary folder.
                Directory.SetCurrentDirectory(Path.GetTempPath());
                MainFormTests.Item(form, "MenuItem_FileOpen").PerformClick();
                var pile = PileDb.SelectFirst((PileView)form.MdiChildren[0]);
                MainFormTests.Item(form, "Sub1MenuItem_SoloRecordExport").PerformClick();
                // The export runs on a pool thread until it closes its progress window.
                var deadline = DateTime.Now.AddSeconds(30);
                // Pumping messages here lets the pool thread's Invoke calls into ProcessShow run,
                // and the short sleep avoids a busy loop. After 30 s the test goes on and its
                // assertions decide.
                while (Application.OpenForms.OfType<ProcessShow>().Any() && DateTime.Now < deadline)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                form.Close();
                // Read before the using block disposes the Answerer.
                messageBoxes = answerer.MessageBoxes;
                // The CSV path is the selected pile's name in the configured export folder. This
                // helper does not check that the file exists.
                return Path.Combine(PileDb.ExportFolder(config), pile.PileName + ".csv");
            }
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
                // The click runs the import on this thread. The tests read the .db right after it,
                // and an exception from it leaves Import after both using blocks are disposed.
                Find<Button>(form, "BtnImport").PerformClick();
            }
        }

        [Fact]
        public void RecordExportWritesTheLocalizedHeaderAndThinnedRowsWithAHeadFile()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_001B", PileDb.Day.AddHours(8.5), 20, 1, PileDb.Encode);
                PileDb.AddPile(db, "A1_000", PileDb.Day.AddHours(6), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_000B", PileDb.Day.AddHours(6.5), 20, 1, PileDb.Encode);
                var config = PileDb.Config(dir.Path);
                config.CasingUsed = true;
                config.DataOutputInterval = 2;

                // A1_001 with 60 records gives 31 lines: a header and 30 rows at
                // DataOutputInterval 2, numbered 1, 2… and timed 08:00:00, 08:00:02… Its B pile's
                // 20 records give 10 rows, the last at 08:30:18.
                var body = Lines(Export(config, db));

                var header = body[0].Split(',');
                Assert.Equal(new[] { "No.", "Date", "Time" }, header.Take(3));
                Assert.Equal("Force", header[32]);
                Assert.Equal("Tension", header[33]);
                Assert.Equal(31, body.Length);
                var second = body[2].Split(',');
                Assert.Equal(new[] { "2", "2026-12-01", "08:00:02" }, second.Take(3));
                // A code with leading zeros is written as ="001" so that a spreadsheet keeps it as
                // text.
                Assert.Equal("=\"001\"", second[5]);
                Assert.Equal("2.5", second[32]);
                Assert.Equal("7.5", second[33]);
                Assert.Equal("1", second[38]);
                // The B pile of the exported pile gets its own head file next to the body CSV.
                var head = Lines(Path.Combine(PileDb.ExportFolder(config), "A1_001B.csv"));
                Assert.Equal(11, head.Length);
                Assert.StartsWith("10,2026-12-01,08:30:18,", head[10]);
            }
        }

        [Fact]
        public void RecordExportThatCannotWriteSaysSoAndClosesItsProgress()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_000", PileDb.Day.AddHours(6), 60, 5, PileDb.Encode);
                // The export path lies under a file, so its folder cannot be made.
                File.WriteAllText(Path.Combine(dir.Path, "out"), "");

                Export(PileDb.Config(Path.Combine(dir.Path, "out", "x")), db, out int messageBoxes);

                // The Answerer's count shows the failure was reported once, and the ProcessShow
                // check shows the window was closed on the error path.
                Assert.Equal(1, messageBoxes);
                Assert.Empty(Application.OpenForms.OfType<ProcessShow>());
            }
        }

        [Fact]
        public void ImportingAnExportedPileGivesBackItsValues()
        {
            // On a machine whose numbers take a decimal comma, for the export's pool thread too.
            var culture = Thread.CurrentThread.CurrentCulture;
            // Setting DefaultThreadCurrentCulture as well covers the pool thread. The finally puts
            // both back so that later tests run in the old culture.
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            try
            {
                string db = Path.Combine(dir.Path, "a.db"), imported = Path.Combine(dir.Path, "new.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 120, 8, PileDb.Encode);
                PileDb.AddPile(db, "A1_000", PileDb.Day.AddHours(6), 60, 5, PileDb.Encode);
                var config = PileDb.Config(dir.Path);

                // Yes answers any question the import asks, so it runs through.
                Import(config, imported, DialogResult.Yes, Export(config, db));

                // Dates and the two forces must match exactly, but the doubles only to 6 decimal
                // places, since they pass through the CSV's text.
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
            finally
            {
                CultureInfo.DefaultThreadCurrentCulture = null;
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ImportAnsweredNoOnABadLineStopsInFrenchToo()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string csv = Path.Combine(dir.Path, "A1_001.csv"), target = Path.Combine(dir.Path, "target.db");
                // The third field is x where a time belongs. Answering No to the message box ends
                // the import with an exception.
                File.WriteAllLines(csv, new[] { "header", "1,2026-12-01,x" });
                var config = PileDb.Config(dir.Path);
                // 1036 is the LCID of French (France).
                config.CurrentLCId = 1036;

                Assert.ThrowsAny<Exception>(() => Import(config, target, DialogResult.No, csv));

                var access = new RecDataAccess();
                access.CreateConnection(target);
                // Nothing was written: the target holds no pile names, and no progress window is
                // left open.
                Assert.Empty(access.GetPileNameList(true));
                Assert.Empty(Application.OpenForms.OfType<ProcessShow>());
            }
        }

        [Fact]
        public void ImportOntoAnExistingTableAnsweredNoLeavesIt()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db"), target = Path.Combine(dir.Path, "target.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 120, 8, PileDb.Encode);
                PileDb.AddPile(db, "A1_000", PileDb.Day.AddHours(6), 60, 5, PileDb.Encode);
                // The target already holds A1_001 with 60 records from 09:00, against the export's
                // 120 records from 08:00.
                PileDb.AddPile(target, "A1_001", PileDb.Day.AddHours(9), 60, 8, PileDb.Encode);
                var config = PileDb.Config(dir.Path);

                Import(config, target, DialogResult.No, Export(config, db));

                var rows = new RecDataAccess().GetRecDatasWithPileName("A1_001", target, true);
                // Answering No keeps the old table: it still has 60 rows, the first at 09:00, not
                // the exported pile's rows.
                Assert.Equal(60, rows.Count);
                Assert.Equal(PileDb.Day.AddHours(9), rows[0].recDate);
            }
        }
    }
}
