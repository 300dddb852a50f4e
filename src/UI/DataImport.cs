/*
 * Imports user-picked CSV files into one SQLite file. Each file is read into rows, and its table
 * is either created or, once the user agrees, emptied and refilled. The rows are then inserted one
 * by one while a progress window counts them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataAnalysis.Tool;
using DataAnalysis.Tool.DataAccess;
using DataAnalysis.UI.DataModel;

namespace DataAnalysis.UI
{
    /// <summary>
    /// 数据导入窗口: brings CSV files written by the record export back into a .db. Each file
    /// becomes the table named like the file (A1_001.csv, or A1_001B.csv for a pile head).
    /// </summary>
    public partial class DataImport : Form
    {
        private readonly ConfigDataModel MyConfigDataModel;

        private readonly RecDataAccess RecDataAccessTool;

        private readonly Interface InterfaceTool;

        public DataImport(ConfigDataModel config, RecDataAccess recDataAccess, Interface interfaceTool)
        {
            InitializeComponent();
            MyConfigDataModel = config;
            RecDataAccessTool = recDataAccess;
            InterfaceTool = interfaceTool;
        }

        private void BtnSelectCsv_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog { Multiselect = true, Filter = "CSV(*.csv)|*.csv" };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                ListCsvFiles.Items.Clear();
                // A new selection replaces the whole list; a cancelled dialog keeps the previous
                // one.
                ListCsvFiles.Items.AddRange(ofd.FileNames);
            }
        }

        private void BtnSelectDb_Click(object sender, EventArgs e)
        {
            // An existing file is added to, a new one is created.
            SaveFileDialog sfd = new SaveFileDialog { Filter = "Sqlite(*.db)|*.db", OverwritePrompt = false };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                TxtDbFile.Text = sfd.FileName;
            }
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            ExcelTool excelTool = new ExcelTool(MyConfigDataModel);
            ProcessShow processShow = new ProcessShow();
            processShow.Show();
            // An import the user stops on a bad line ends here too.
            try
            {
                foreach (string csvFile in ListCsvFiles.Items)
                {
                    string tableName = Path.GetFileNameWithoutExtension(csvFile);
                    List<DataModel.RawRecordDataModel> rows = excelTool.ReadExcelCSVFile(csvFile);
                    // The connection is opened for each file, after its CSV has been read, so a
                    // file that fails to read is never written to the database.
                    RecDataAccessTool.CreateConnection(TxtDbFile.Text);
                    // Names compare case-insensitively, so an existing table a1_001 counts as the
                    // same table as A1_001.csv.
                    if (RecDataAccessTool.GetPileNameList(true).Any(c => string.Equals(c, tableName, StringComparison.OrdinalIgnoreCase)))
                    {
                        if (InterfaceTool.MsgboxPileDataImportDuplicateTableFoundInfo(tableName) != DialogResult.Yes)
                        {
                            // Any answer but Yes skips this file and leaves its existing table as
                            // it was.
                            continue;
                        }
                        RecDataAccessTool.EraseTableData(tableName);
                    }
                    else
                    {
                        RecDataAccessTool.CreatTableData(tableName);
                    }
                    for (int i = 0; i < rows.Count; i++)
                    {
                        // Progress restarts for each file: a file of 250 rows reports 1/250 up to
                        // 250/250.
                        processShow.SetPageProcess(i + 1, rows.Count);
                        RecDataAccessTool.InsertDataToDB(rows[i], tableName);
                    }
                }
            }
            finally
            {
                // Runs even when reading or inserting throws, so the progress window is always
                // ended.
                processShow.ProcessEnd();
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
