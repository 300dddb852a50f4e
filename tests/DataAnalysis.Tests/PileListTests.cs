/*
 * Drives the context menu of a PileView's pile list, on files that PileDb writes into the work
 * folder. Each dialog the menu opens is handled by the callback given to Answerer, which fills its
 * fields and clicks a button. The tests check the listed names and also reopen the file to see
 * which tables remain. Modify and Delete act on the pile that SelectFirst picked, which is the one
 * listed first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.UI;
using DataAnalysis.UI.ViewModel;
using Xunit;
using static DataAnalysis.Tests.Answerer;

namespace DataAnalysis.Tests
{
    /// <summary>The pile list's context menu: filter, reset, modify, delete.</summary>
    public class PileListTests
    {
        /// <summary>
        /// Uses the config that ConfigTool loads, not one built in code.
        /// </summary>
        private static PileView Open(string db)
        {
            return PileDb.Open(ConfigTool.LoadConfig(), db);
        }

        /// <summary>
        /// Looks up the item by its Name in the top level of the context menu. PerformClick runs
        /// its Click handler as a user's click would, including any dialog it opens.
        /// </summary>
        private static void Menu(PileView view, string item)
        {
            Find<ListBox>(view, "PileListBox").ContextMenuStrip.Items[item].PerformClick();
        }

        /// <summary>
        /// Names in the list's own order, which puts the latest start first.
        /// </summary>
        private static string[] Listed(PileView view)
        {
            return Find<ListBox>(view, "PileListBox").Items.Cast<PileViewModel>().Select(p => p.PileName).ToArray();
        }

        [Fact]
        public void FilterKeepsThePilesInTheRangeCancelKeepsAllAndResetBringsThemBack()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(7), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_002", PileDb.Day.AddHours(8), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_003", PileDb.Day.AddHours(9), 60, 5, PileDb.Encode);
                // The same callback answers both Filter dialogs. The first is cancelled and the
                // second is given a range.
                bool cancelled = false;
                using (var view = Open(db))
                using (new Answerer(form =>
                {
                    if (!cancelled)
                    {
                        cancelled = true;
                        Click(form, "BtnCancel");
                        return true;
                    }
                    // A range of 07:30 to 09:00 drops A1_001, which starts at 07:00. A1_003 starts
                    // exactly at 09:00 and is kept.
                    Find<DateTimePicker>(form, "DtpStart").Value = PileDb.Day.AddHours(7.5);
                    Find<DateTimePicker>(form, "DtpEnd").Value = PileDb.Day.AddHours(9);
                    Click(form, "BtnOK");
                    return true;
                }))
                {
                    Menu(view, "ToolMenuItemFilter");
                    // Cancelling filters nothing, so all three stay, newest first.
                    Assert.Equal(new[] { "A1_003", "A1_002", "A1_001" }, Listed(view));

                    Menu(view, "ToolMenuItemFilter");
                    Assert.Equal(new[] { "A1_003", "A1_002" }, Listed(view));

                    // Reset brings back the pile the filter left out.
                    Menu(view, "ToolMenuItemReset");
                    Assert.Equal(new[] { "A1_003", "A1_002", "A1_001" }, Listed(view));
                }
            }
        }

        [Fact]
        public void ModifyRenamesThePileAndShiftsItsTime()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 120, 5, PileDb.Encode);
                // A1_002 starts an hour earlier, so A1_001 heads the list and is the pile
                // SelectFirst picks.
                PileDb.AddPile(db, "A1_002", PileDb.Day.AddHours(7), 60, 5, PileDb.Encode);
                // Reads the rows with decoding on, so the depths compare as plain values after the
                // change.
                var before = new RecDataAccess().GetRecDatasWithPileName("A1_001", db, true);
                using (var view = Open(db))
                using (var answerer = new Answerer(form =>
                {
                    Find<CheckBox>(form, "ChkNewName").Checked = true;
                    Find<TextBox>(form, "TxtNewName").Text = "B2_007";
                    Find<CheckBox>(form, "ChkNewTime").Checked = true;
                    Find<DateTimePicker>(form, "DtpNewTime").Value = PileDb.Day.AddHours(9);
                    Click(form, "BtnOK");
                    return true;
                }))
                {
                    // Modify acts on the selected pile, so a pile must be selected first.
                    PileDb.SelectFirst(view);
                    Menu(view, "ToolMenuItemModify");

                    // The one message telling of the change.
                    Assert.Equal(1, answerer.MessageBoxes);
                    Assert.Equal("B2_007", Listed(view)[0]);
                }
                var access = new RecDataAccess();
                access.CreateConnection(db);
                // Sorted so the check does not depend on the order the file returns. The old
                // name's table is gone and the new one has taken its place.
                Assert.Equal(new[] { "A1_002", "B2_007" }, access.GetPileNameList(true).OrderBy(n => n));
                var after = access.GetRecDatasWithPileName("B2_007", db, true);
                Assert.Equal(before.Count, after.Count);
                for (int i = 0; i < after.Count; i++)
                {
                    Assert.Equal(before[i].currentTime + 3600, after[i].currentTime);
                    Assert.Equal(before[i].recDate.AddHours(1), after[i].recDate);
                    Assert.Equal(before[i].depth, after[i].depth, 6);
                    // The new name split at '_' gives zone B2 and point 007, the same way AddPile
                    // fills these two fields from a table name.
                    Assert.Equal("007", after[i].pointNo);
                    Assert.Equal("B2", after[i].zoneNo);
                }
            }
        }

        [Fact]
        public void ATimeShiftThatFailsSaysSoAndKeepsTheListedTime()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_002", PileDb.Day.AddHours(7), 60, 5, PileDb.Encode);
                using (var view = Open(db))
                using (var answerer = new Answerer(form =>
                {
                    Find<CheckBox>(form, "ChkNewTime").Checked = true;
                    Find<DateTimePicker>(form, "DtpNewTime").Value = PileDb.Day.AddHours(9);
                    Click(form, "BtnOK");
                    return true;
                }))
                {
                    PileDb.SelectFirst(view);
                    // The pile's table leaves the file after the pile was shown.
                    var access = new RecDataAccess();
                    access.CreateConnection(db);
                    // The view still shows A1_001, but its table is no longer in the file, so the
                    // time shift has nothing to update.
                    access.DeleteTable("A1_001");

                    Menu(view, "ToolMenuItemModify");

                    // The failure, then the list's reselected pile that has no table.
                    Assert.Equal(2, answerer.MessageBoxes);
                    // No ProcessShow form is left open after the failure.
                    Assert.Empty(Application.OpenForms.OfType<ProcessShow>());
                    var listed = Find<ListBox>(view, "PileListBox").Items.Cast<PileViewModel>().Single(p => p.PileName == "A1_001");
                    // The listed start stays at 08:00 instead of the 09:00 that was asked for.
                    Assert.Equal(PileDb.Day.AddHours(8), listed.CreateTime);
                }
            }
        }

        [Fact]
        public void DeleteDropsThePileTable()
        {
            using (var dir = new WorkDir(WorkDir.ShippedConfig))
            {
                string db = Path.Combine(dir.Path, "a.db");
                PileDb.AddPile(db, "A1_001", PileDb.Day.AddHours(8), 60, 5, PileDb.Encode);
                PileDb.AddPile(db, "A1_002", PileDb.Day.AddHours(7), 60, 5, PileDb.Encode);
                using (var view = Open(db))
                using (new Answerer(form =>
                {
                    // The confirmation dialog names the selected pile.
                    Assert.Equal("A1_001", Find<Label>(form, "LabelPileName").Text);
                    Click(form, "BtnOK");
                    return true;
                }))
                {
                    PileDb.SelectFirst(view);
                    Menu(view, "ToolMenuItemDelete");
                    Assert.Equal(new[] { "A1_002" }, Listed(view));
                }
                var access = new RecDataAccess();
                access.CreateConnection(db);
                // The table is dropped from the file itself, not only removed from the list.
                Assert.Equal(new[] { "A1_002" }, access.GetPileNameList(true));
            }
        }
    }
}
