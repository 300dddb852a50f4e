using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.UI;
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;

namespace DataAnalysis.Tests
{
    /// <summary>
    /// Writes pile tables with the program's own RecDataAccess: a pile of the given length in
    /// seconds, penetrating to maxDepth in its first half and compacting back up in its second,
    /// one row per second.
    /// </summary>
    public static class PileDb
    {
        /// <summary>The day the test piles are made on.</summary>
        public static readonly DateTime Day = new DateTime(2026, 12, 1);

        static PileDb()
        {
            // The program opens folders through explorer.exe: the stand-in in stubs/ answers here.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "explorer.exe")))
                dir = dir.Parent;
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir.FullName, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        /// <summary>The shipped config in English, exporting into exportPath.</summary>
        public static ConfigDataModel Config(string exportPath)
        {
            var config = ConfigTool.LoadConfig();
            config.CurrentLCId = 1033;
            config.ExportFileSavePath = exportPath;
            return config;
        }

        /// <summary>Today's folder of the exports, as the program names it.</summary>
        public static string ExportFolder(ConfigDataModel config)
        {
            return config.ExportFileSavePath + "\\" + DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>The file list main's File > Open makes.</summary>
        public static List<DBFileInfoViewModel> Files(params string[] dbPaths)
        {
            return dbPaths.Select(p => new DBFileInfoViewModel { DBFilePath = p, DBFileName = Path.GetFileName(p) }).ToList();
        }

        /// <summary>A shown pile view on the files, as main's File > Open makes it.</summary>
        public static PileView Open(ConfigDataModel config, params string[] dbPaths)
        {
            return Open(config, Files(dbPaths));
        }

        public static PileView Open(ConfigDataModel config, List<DBFileInfoViewModel> files)
        {
            var view = new PileView(new RecDataAccess(), config, 1, files);
            view.Show();
            return view;
        }

        /// <summary>
        /// Selects the first pile of the list as a user clicking about would (the view lets its
        /// first automatic changes pass) and returns the pile the view raised for main.
        /// </summary>
        public static PileViewModel SelectFirst(PileView view)
        {
            PileViewModel raised = null;
            view.SelectedPileInfo += (s, e) => raised = e.PileInfo;
            var list = (ListBox)view.Controls.Find("PileListBox", true)[0];
            list.SelectedIndex = 1;
            list.SelectedIndex = 0;
            return raised;
        }

        /// <summary>The first pile of the file (of two or more), loaded by the pile view as for a user's selection.</summary>
        public static PileViewModel Load(ConfigDataModel config, string dbPath)
        {
            using (var view = Open(config, dbPath))
            {
                return SelectFirst(view);
            }
        }

        /// <summary>Encodes a row as the rig stores it, with the program's own modulation.</summary>
        public static void Encode(RawRecordDataModel row)
        {
            var view = new RecDataViewModel { rowId = row.rowId, currentTime = row.currentTime, depth = row.depth, current = row.current, sandFlow = row.sandFlow };
            RecDataDealTool.UnModulateData2ModulateData(view);
            row.depth = view.depth;
            row.current = view.current;
            row.sandFlow = view.sandFlow;
        }

        public static void AddPile(string dbPath, string table, DateTime start, int seconds, double maxDepth, Action<RawRecordDataModel> encode = null)
        {
            var access = new RecDataAccess();
            access.CreateConnection(dbPath);
            access.CreatTableData(table);
            int half = seconds / 2;
            for (int i = 0; i < seconds; i++)
            {
                var time = start.AddSeconds(i);
                bool penetration = i < half;
                var row = new RawRecordDataModel
                {
                    rowId = i + 1,
                    recDate = time.Date,
                    recTime = time.TimeOfDay,
                    currentTime = (int)(time - new DateTime(1970, 1, 1)).TotalSeconds,
                    msState = penetration ? 0 : 1,
                    depth = penetration ? maxDepth * i / half : maxDepth * (seconds - i) / half,
                    current = penetration ? 100 + i % 7 : 150 + i % 5,
                    sandFlow = penetration ? 0 : 6.0 * (i - half) / half,
                    pointNo = table.Split('_')[1],
                    zoneNo = table.Split('_')[0],
                    NCoordinate = 3456.789,
                    ECoordinate = 123.456,
                    IntoForce = 2.5,
                    MainForce = 7.5,
                    weather = 1,
                    PileCode = table,
                    MachineNo = "M1"
                };
                encode?.Invoke(row);
                access.InsertDataToDB(row, table);
            }
        }
    }
}
