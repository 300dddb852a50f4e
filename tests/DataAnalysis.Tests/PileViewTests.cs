/*
 * Checks what PileView and RecDataAccess make of pile tables that PileDb writes. It covers list
 * order across two files, the statistics and labels raised when a pile is selected, a pile with a
 * single depth section, reading back encoded rows, and joining a pile's B head table when casing
 * is used. Rows are written unencoded unless PileDb.Encode is passed, so the tests that read
 * unencoded rows through the program turn DataModulation off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.Tool.EventArg;
using DataAnalysis.UI;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;
using Xunit;
using static DataAnalysis.Tests.Answerer;

namespace DataAnalysis.Tests
{
    public class PileViewTests
    {
        [Fact]
        public void OpeningTwoFilesListsEveryPileByTimeWithoutHeadTables()
        {
            using (var dir = new WorkDir("{}"))
            {
                string first = Path.Combine(dir.Path, "a.db"), second = Path.Combine(dir.Path, "b.db");
                PileDb.AddPile(first, "A1_001", PileDb.Day.AddHours(8), 60, 5);
                // A1_001B is written as the head table of A1_001. It must not show up in the list.
                PileDb.AddPile(first, "A1_001B", PileDb.Day.AddHours(8.5), 20, 1);
                PileDb.AddPile(second, "A1_002", PileDb.Day.AddHours(9), 60, 5);
                PileDb.AddPile(second, "A1_003", PileDb.Day.AddHours(7), 60, 5);
                using (var view = PileDb.Open(new ConfigDataModel { CasingUsed = true }, first, second))
                {
                    var list = Find<ListBox>(view, "PileListBox");
                    // The list is ordered by start time, latest first, across both files: 09:00,
                    // 08:00, 07:00.
                    Assert.Equal(new[] { "A1_002", "A1_001", "A1_003" }, list.Items.Cast<PileViewModel>().Select(p => p.PileName));
                    Assert.StartsWith("A1_002(", ((PileViewModel)list.Items[0]).ShowPileName);
                }
            }
        }

        [Fact]
        public void SelectingAPileRaisesItsStatisticsAndShowsThem()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 600, 12);
                // A1_002 starts last, so it is the pile selected. With 480 seconds, half is 240,
                // so penetration and compaction last 240 s each. Depth peaks at 10*(480-240)/240 =
                // 10 m where compaction begins.
                PileDb.AddPile(db, "A1_002", PileDb.Day.AddHours(9), 480, 10);
                var config = ConfigTool.LoadConfig();
                // The rows were written unencoded, so decoding is turned off.
                config.DataModulation = false;

                using (var view = PileDb.Open(config, db))
                {
                    var pile = PileDb.SelectFirst(view);
                    Assert.Equal("A1_002", pile.PileName);
                    Assert.Equal(10, pile.DepthMax, 6);
                    Assert.Equal(240, pile.PenetrationDuration);
                    Assert.Equal(240, pile.CompactionDuration);
                    Assert.Equal(480, pile.TotalDuration);
                    Assert.Equal("10.00m", Find<Label>(view, "DepthLabel").Text);
                    Assert.Equal("3456.789", Find<Label>(view, "LatitudeLabel").Text);
                    Assert.Equal("123.456", Find<Label>(view, "LongitudeLabel").Text);
                    // The pile starts at 09:00 on the test day.
                    Assert.Equal("2026/12/01 09:00:00", Find<Label>(view, "PenetrationStartTimeLabel").Text);
                    Assert.NotEmpty(view.DepthChart.Series[0].Points);
                    Assert.Equal(30, view.DepthChart.ChartAreas[0].AxisY.Maximum);
                    // The pile head marks run from -R to R in order.
                    var head = pile.PileHeadDataList[0];
                    // The seven head points must already be in ascending order.
                    Assert.Equal(new[] { head.Point1, head.Point2, head.Point3, head.Point4, head.Point5, head.Point6, head.Point7 },
                        new[] { head.Point1, head.Point2, head.Point3, head.Point4, head.Point5, head.Point6, head.Point7 }.OrderBy(p => p));
                    // It has fillings, so the pile profile tab is shown.
                    Assert.Contains(Find<TabControl>(view, "MyTabControl").TabPages.Cast<TabPage>(), t => t.Name == "TabAllinOne");
                }
            }
        }

        [Fact]
        public void APileOfOneDepthSectionHasItsMeanRadius()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 60, 5);
                // Shallower than the 0.5 m between sections.
                PileDb.AddPile(db, "A1_002", PileDb.Day.AddHours(9), 60, 0.4);
                var config = ConfigTool.LoadConfig();
                config.DataModulation = false;

                var pile = PileDb.Load(config, db);

                var section = Assert.Single(pile.DataPerDepthList);
                // With one section, both of its radii equal the pile's mean radius.
                Assert.Equal(pile.MeanRadius, section.PenotrationRadiu, 6);
                Assert.Equal(pile.MeanRadius, section.CompactionRadiu, 6);
            }
        }

        [Fact]
        public void EncodedRecordsReadBackTheirValuesWithModulationOn()
        {
            using (var dir = new WorkDir("{}"))
            {
                string plain = Path.Combine(dir.Path, "plain.db"), encoded = Path.Combine(dir.Path, "encoded.db");
                PileDb.AddPile(plain, "A1_001", PileDb.Day.AddHours(8), 120, 8);
                // The same pile is written twice, once unencoded and once encoded.
                PileDb.AddPile(encoded, "A1_001", PileDb.Day.AddHours(8), 120, 8, PileDb.Encode);

                // The unencoded file is read with decoding off. The encoded file is read with it
                // on.
                var expected = new RecDataAccess().GetRecDatasWithPileName("A1_001", plain, false);
                var read = new RecDataAccess().GetRecDatasWithPileName("A1_001", encoded, true);

                Assert.Equal(expected.Count, read.Count);
                // Row 50 lies in penetration at 8*50/60 ≈ 6.667 m. Read without decoding, the
                // encoded file gives a different depth, so the stored value really was changed.
                Assert.NotEqual(expected[50].depth, new RecDataAccess().GetRecDatasWithPileName("A1_001", encoded, false)[50].depth, 3);
                for (int i = 0; i < read.Count; i++)
                {
                    Assert.Equal(expected[i].currentTime, read[i].currentTime);
                    Assert.Equal(expected[i].depth, read[i].depth, 6);
                    Assert.Equal(expected[i].current, read[i].current, 6);
                    Assert.Equal(expected[i].sandFlow, read[i].sandFlow, 6);
                }
            }
        }

        [Fact]
        public void WithCasingTheHeadRowsFollowTheBodyRows()
        {
            using (var dir = new WorkDir("{}"))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 60, 5);
                // The head table runs for 20 s from 08:30.
                PileDb.AddPile(db, "A1_001B", PileDb.Day.AddHours(8.5), 20, 1);
                // The pile is built directly, so rows are read without a view.
                var pile = new PileViewModel { PileName = "A1_001", PileFilePath = db };
                var config = new ConfigDataModel { CasingUsed = true, DataModulation = false };

                var rows = new RecDataAccess().GetRawRecDataModelList(pile, config, new Interface());

                // 60 body rows plus 20 head rows give 80.
                Assert.Equal(80, rows.Count);
                Assert.True(pile.HasPileHead);
                // Head rows are renumbered 61 to 80 after the body rows, even though their table
                // stores 1 to 20.
                Assert.Equal(Enumerable.Range(1, 80), rows.Select(r => r.rowId));
                // Head rows are compaction and carry on the body's fillings.
                Assert.All(rows.Skip(60), r => Assert.Equal(1, r.msState));
                // The body's last row has sand flow 6*(59-30)/30 = 5.8. The head's first row is
                // stored as 0 but reads back as 5.8.
                Assert.Equal(rows[59].sandFlow, rows[60].sandFlow, 6);
                // The end time is the head's last row, 19 s after 08:30.
                Assert.Equal(PileDb.Day.AddHours(8.5).AddSeconds(19), pile.EndTime);
            }
        }
    }
}
