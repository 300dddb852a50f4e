/*
 * Moves pile construction records between the program and spreadsheet files. ExportRecData2CSV
 * takes a pile's records in its body time window, and in its pile-head window when there is one,
 * keeps every DataOutputInterval-th record and writes them as 41-column CSV files encoded in
 * GB2312, raising progress events as it goes. ReadExcelCSVFile parses that same column layout back
 * into raw records and asks the user what to do when a line fails. ExportBreifStatisticData copies
 * a language-specific .xlsx template into a dated folder, and the static NPOI helpers fill one row
 * per statistic, styling the length cell by comparing it with design depth.
 * ReadPileNameFromeExcelSheetFile reads pile names from the first sheet of a workbook, and
 * CurrentLCId picks headers, messages, templates and comment text throughout.
 */
using DataAnalysis.UI.ViewModel;
using NLog;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DataAnalysis.UI.DataModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms; 
using NPOI.XSSF.UserModel;
using System.Management;
using HorizontalAlignment = NPOI.SS.UserModel.HorizontalAlignment;
using BorderStyle = NPOI.SS.UserModel.BorderStyle;

namespace DataAnalysis.Tool
{
    /// <summary>
    /// Instance state is the configuration and two helper objects; the statistic writers and cell
    /// helpers are static and receive everything they use as arguments.
    /// </summary>
    class ExcelTool
    {
        /// <summary>
        /// Used only by ReadExcelCSVFile, once for each parsed record.
        /// </summary>
        RecDataDealTool RecDataDealToolInstance = new RecDataDealTool();

        /// <summary>
        /// Held by reference and read at call time for ExportFileSavePath, CurrentLCId and
        /// DataOutputInterval.
        /// </summary>
        DataAnalysis.UI.DataModel.ConfigDataModel configDataModel;

        /// <summary>
        /// Shows the import-error dialog in ReadExcelCSVFile.
        /// </summary>
        Interface InterfaceInstance = new Interface();

        /// <summary>
        /// Raised for every record in an export window, written or skipped, with the window's
        /// record count and the 1-based position of the current record.
        /// </summary>
        public event EventHandler<ProcessEventArg> ProcessEvent;

        /// <summary>
        /// Raised once, after both CSV files of ExportRecData2CSV are closed.
        /// </summary>
        public event EventHandler<EventArgs> ProcessCompleteEvent;
        /// <summary>
        /// The dialog helper receives the LCID value as it stands at construction, while the other
        /// methods read CurrentLCId again each time they run.
        /// </summary>
        public ExcelTool(DataAnalysis.UI.DataModel.ConfigDataModel configDataModel)
        {
            this.configDataModel = configDataModel;
            this.InterfaceInstance.LangeuageLCID = configDataModel.CurrentLCId;
        }

         /// <summary>
         /// Writes the pile's body records to PileName.csv and, when HasPileHead is set, its
         /// pile-head records to PileNameB.csv, both in a dated folder. Returns the last path
         /// assigned, which is the B file's path whenever a pile head exists. An exception partway
         /// leaves the writer open and skips ProcessCompleteEvent.
         /// </summary>
         public string ExportRecData2CSV(PileViewModel pileViewModel)
         {
            // The folder is named for today's date in yyyy-MM-dd form, so every export on one day
            // shares a folder and a repeat export of a pile replaces the earlier file.
            string dirFiles = configDataModel.ExportFileSavePath + "\\" + DateTime.Now.ToString("yyyy-MM-dd");
 
             if (!Directory.Exists(dirFiles))
             {
                 Directory.CreateDirectory(dirFiles);
             }
             string file = Path.Combine(dirFiles, pileViewModel.PileName + ".csv");
             // The old file is deleted first because FileMode.CreateNew below throws when the file
             // already exists.
             if(File.Exists(file))
             {
                 File.Delete(file);
             }

             StringBuilder strTitle = new StringBuilder();
             StringBuilder strData = new StringBuilder();
             // The CSV is written in GB2312 so the Chinese headers come out right, and
             // ReadExcelCSVFile reads it back in GB2312. Numbers are written in the invariant
             // culture, so a decimal comma never adds a field.
             StreamWriter logStreamHandle = new StreamWriter(new FileStream(file, FileMode.CreateNew),System.Text.Encoding.GetEncoding("GB2312"));

             // Keeps records whose currentTime lies in the body window, both ends inclusive, and
             // sorts them by currentTime so the No. column follows time order.
             List<RecDataViewModel> ExportList = pileViewModel.SourceGatherDataList.Where(c => c.currentTime >= pileViewModel.PileBodyBeginTime && c.currentTime <= pileViewModel.PileBodyEndTime).OrderBy(c => c.currentTime).ToList();
             
             int ProcessIndex = 0;
             int DataCount = 0;
             // When the window holds no records, the header is never written and the file stays
             // empty.
             if (ExportList.Count > 0)
             {
                 // Only these four LCIDs add a header; for any other the builder stays empty and a
                 // blank first line is written, which ReadExcelCSVFile still skips as the header.
                 switch (this.configDataModel.CurrentLCId)
                 {
                     case 1033:
                         // The header has 41 columns, and their order must match the fields
                         // appended below and the indexes 0 to 40 used in ReadExcelCSVFile.
                         strTitle.Append(
                        "No.,Date,Time,Current,Depth,Pile No.,Zone No.,Fillings,Timestamp,State,ComapctionCurrent,Design Y,Design X,DesignDepth,Filling No.,WF,AF,WP,WFT,AFT,CompactionDepth,TTimes,RTimes,DepthMax,Tag1,Tag2,Tag3,GPSY,GPSX,Casing,Density,Compacted Density,Force,Tension,Project Code,Machine Code,Speed,Accelerate,Weather,Power,Energy"
                        );
                         break;
                     case 1034:
                         strTitle.Append(
                        "No.,Fecha,Tiempo,Corriente eléctrica,Profundidad,Estaca,Código de área,Cantidad de relleno,Marca de tiempo,Estado,Corriente de compactación,Diseño Y,Diseño X,Profundidad de diseño,Número de veces,WF,AF,WP,WFT,AFT,Profundidad de compactación,Número total de veces,Número de veces restantes,Profundidad máxima,Taghs1,Taghs2,Taghs3,GPSY,GPSX,Carcasa,Densidad,Densidad compactada,Fuerza1,Tensión,Código del proyecto,Código máquina,Speed,Acelerar,Tiempo,Potencia,Energía"
                       );
                         break;
                     case 1036:
                         strTitle.Append(
                        "Non.,Date,L'heure,Ampères,Profondeur,Pile No.,Zone No.,Remplissages,Horodatage,État,Courant de compression,Design Y,Design X,Profondeur du design,No de remplissage,quantité de flux,quantité de gaz,pression de l'eau,volume total d'eau,quantité totale de gaz,profondeur de compactage,nombre total de fois,Nombre de fois restantes,Profondeur maximale,marque de type,Symboles de démarrage,marque de vibration résiduelle ,GPSY,GPSX,Tête de pile,Densité,Densité compactée,La force,Tension,Code du projet,Code machine,Vitesse,Accélérer,Météo,Puissance,L'énergie"
                       );
                         break;
                     case 2052:
                         strTitle.Append(                        
                        "序号,日期,时间,电流,深度,桩号,区域号,填料量,时间戳,状态,密实电流,设计坐标N,设计坐标E,设计深度,加料次数,水量,气量,水压,总水量,总气量,密实深度,总次数,剩余次数,最大深度,类型标志,启动标志,留振标志,实时N,实时E,桩头,松散,压实,灌入力,拉力,项目号,机器序号,速度,加速度,天气,功耗,能耗"
                       );
                         break;
                 }
              
                 logStreamHandle.WriteLine(strTitle) ;
                 foreach (RecDataViewModel recDataModel in ExportList)
                 {
                     ProcessIndex++;
                     if(ProcessEvent != null)
                     ProcessEvent(this,new ProcessEventArg() { DataCount = ExportList.Count, ProcessIndex = ProcessIndex});
                     // With DataOutputInterval 3, records 1, 4, 7 and so on are written and
                     // numbered 1, 2, 3 in the No. column. An interval of 1 writes every record,
                     // and the interval must not be zero or the modulo throws.
                     if ((ProcessIndex - 1) % this.configDataModel.DataOutputInterval==0)
                     {
                        
                         
                         DataCount++;
                         // The builder is reused for every row, so it is cleared first or each row
                         // would repeat all the earlier ones.
                         strData.Remove(0, strData.Length);
                         strData.Append(DataCount.ToString() + ",");
                         // Date and time of recDate go into separate columns, which the reader
                         // parses back with DateTime.Parse and TimeSpan.Parse.
                         strData.Append(recDataModel.recDate.ToString("yyyy-MM-dd") + ",");
                         strData.Append(recDataModel.recDate.ToString("HH:mm:ss") + ",");
                         strData.Append(recDataModel.current.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.depth.ToString(CultureInfo.InvariantCulture) + ",");
                         // Wrapping the pile number as ="..." makes a spreadsheet treat it as the
                         // text result of a formula instead of converting it to a number;
                         // ReadExcelCSVFile strips the wrapper off again.
                         strData.Append("=\"" + recDataModel.pointNo + "\",");
                         strData.Append(recDataModel.zoneNo + ",");
                         strData.Append(recDataModel.sandFlow.ToString(CultureInfo.InvariantCulture) + ",");
                         // Written with the default ToString and read back with int.Parse.
                         strData.Append(recDataModel.currentTime.ToString() + ",");
                         strData.Append(recDataModel.msState.ToString() + ",");
                         strData.Append(recDataModel.msCurrent.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.NCoordinate.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.ECoordinate.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.designDepth.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.addCount.ToString() + ",");
                         strData.Append(recDataModel.Wflow.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.Aflow.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.WPressure.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.WflowTotal.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.AflowTotal.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.compactionDepth.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.totalTimes.ToString() + ",");
                         strData.Append(recDataModel.remainTimes.ToString() + ",");
                         strData.Append(recDataModel.depthMax.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.LZType.ToString() + ",");
                         strData.Append(recDataModel.LZSTART.ToString() + ",");
                         strData.Append(recDataModel.lzts.ToString() + ",");  
                         strData.Append(recDataModel.GPSN.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.GPSE.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.pileHead.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.stoneDensity.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.compactedDensity.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.IntoForce.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.MainForce.ToString(CultureInfo.InvariantCulture) + ",");
                         // PileCode, MachineNo and zoneNo are written unquoted, and the reader
                         // splits on every comma, so a comma inside them would shift all later
                         // columns.
                         strData.Append(recDataModel.PileCode + ",");
                         strData.Append(recDataModel.MachineNo + ",");
                         strData.Append(recDataModel.VibroSpeed.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.VibroAccelerate.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.weather.ToString() + ",");
                         strData.Append(recDataModel.power.ToString(CultureInfo.InvariantCulture) + ",");
                         strData.Append(recDataModel.energy.ToString(CultureInfo.InvariantCulture));
                         logStreamHandle.WriteLine(strData);
                     }
                 }
             }
             // Closed before the pile-head file is opened, since the same variable is reused for
             // that writer.
             logStreamHandle.Close();

             // The second pass repeats the body export for the pile-head window and writes into
             // the same dated folder.
             if (pileViewModel.HasPileHead)
             {
                 file = Path.Combine(dirFiles, pileViewModel.PileName + "B.csv");
                 if (File.Exists(file))
                 {
                     File.Delete(file);
                 }

                 // The file is created, and this writer opened, before the emptiness check. With
                 // no pile-head records the empty file stays on disk.
                 logStreamHandle = new StreamWriter(new FileStream(file, FileMode.CreateNew), System.Text.Encoding.GetEncoding("GB2312"));
                 // Counters restart so progress and the No. column count from 1 again for this
                 // file.
                 ProcessIndex = 0;
                 DataCount = 0;
                 // Cleared so the pile-head header is not appended after the body header left in
                 // the builder.
                 strTitle.Remove(0, strTitle.Length);
                 // Same inclusive filter and time ordering as the body export, over the pile-head
                 // window.
                 List<RecDataViewModel> ExportListPileHead = pileViewModel.SourceGatherDataList.Where(c => c.currentTime >= pileViewModel.PileHeadBeginTime && c.currentTime <= pileViewModel.PileHeadEndTime).OrderBy(c => c.currentTime).ToList();
                 if (ExportListPileHead.Count > 0)
                 {
                     switch (this.configDataModel.CurrentLCId)
                     {
                         case 1033:
                             // The column names differ slightly from the body header, but the
                             // count and order of the 41 columns stay the same.
                             strTitle.Append(
                            "No.,Date,Time,Current,Depth,Pile No.,Zone No.,Fillings,Timestamp,State,ComapctionCurrent,DesignY,DesignX,DesignDepth,Filling No.,WF,AF,WP,WFT,AFT,CompactionDepth,TTimes,RTimes,DepthMax,Tag1,Tag2,Tag3,GPSY,GPSX,Casing,Density,Compacted Density,Force1,Tension,Project Code,Machine Code,Speed,Accelerate,Weather,Power,Energy"
                            );
                             break;
                         case 1034:
                             strTitle.Append(
                            "No.,Fecha,Tiempo,Corriente eléctrica,Profundidad,Estaca,Código de área,Cantidad de relleno,Marca de tiempo,Estado,Corriente de compactación,Diseño Y,Diseño X,Profundidad de diseño,Número de veces,WF,AF,WP,WFT,AFT,Profundidad de compactación,Número total de veces,Número de veces restantes,Profundidad máxima,Taghs1,Taghs2,Taghs3,GPSY,GPSX,Carcasa,Densidad,Densidad compactada,Fuerza1,Tensión,Código del proyecto,Código máquina,Speed,Acelerar,Tiempo,Potencia,Energía"
                           );
                             break;
                         case 1036:
                             strTitle.Append(
                            "Non.,Date,L'heure,Ampères,Profondeur,Pile No.,Zone No.,Remplissages,Horodatage,État,Courant de compression,Design Y,Design X,Profondeur du design,No de remplissage,quantité de flux,quantité de gaz,pression de l'eau,volume total d'eau,quantité totale de gaz,profondeur de compactage,nombre total de fois,Nombre de fois restantes,Profondeur maximale,marque de type,Symboles de démarrage,marque de vibration résiduelle ,GPSY,GPSX,Tête de pile,Densité,Densité compactée,La force,Tension,Code du projet,Code machine,Vitesse,Accélérer,Météo,Puissance,L'énergie"
                           );
                             break;
                         case 2052:
                             strTitle.Append(
                            "序号,日期,时间,电流,深度,桩号,区域号,填料量,时间戳,状态,密实电流,设计坐标N,设计坐标E,设计深度,加料次数,水量,气量,水压,总水量,总气量,密实深度,总次数,剩余次数,最大深度,类型标志,启动标志,留振标志,实时N,实时E,桩头,松散,压实,灌入力,拉力,项目号,机器序号,速度,加速度,天气,功耗,能耗"
                           );
                             break;
                     }
                 
                     logStreamHandle.WriteLine(strTitle);
                     foreach (RecDataViewModel recDataModel in ExportListPileHead)
                     {
                         ProcessIndex++;
                         if (ProcessEvent != null)
                             ProcessEvent(this, new ProcessEventArg() { DataCount = ExportListPileHead.Count, ProcessIndex = ProcessIndex });
                         // Same thinning as the body file, counted from the first pile-head
                         // record.
                         if ((ProcessIndex - 1) % this.configDataModel.DataOutputInterval == 0)
                         {
                           
                             DataCount ++;
                             strData.Remove(0, strData.Length);
                             strData.Append(DataCount.ToString() + ",");
                             strData.Append(recDataModel.recDate.ToString("yyyy-MM-dd") + ",");
                             strData.Append(recDataModel.recDate.ToString("HH:mm:ss") + ",");
                             strData.Append(recDataModel.current.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.depth.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append("=\"" + recDataModel.pointNo + "\",");
                             strData.Append(recDataModel.zoneNo + ",");
                             strData.Append(recDataModel.sandFlow.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.currentTime.ToString() + ",");
                             strData.Append(recDataModel.msState.ToString() + ",");
                             strData.Append(recDataModel.msCurrent.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.NCoordinate.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.ECoordinate.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.designDepth.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.addCount.ToString() + ",");
                             strData.Append(recDataModel.Wflow.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.Aflow.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.WPressure.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.WflowTotal.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.AflowTotal.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.compactionDepth.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.totalTimes.ToString() + ",");
                             strData.Append(recDataModel.remainTimes.ToString() + ",");
                             strData.Append(recDataModel.depthMax.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.LZType.ToString() + ",");
                             strData.Append(recDataModel.LZSTART.ToString() + ",");
                             strData.Append(recDataModel.lzts.ToString() + ",");
                             strData.Append(recDataModel.GPSN.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.GPSE.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.pileHead.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.stoneDensity.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.compactedDensity.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.IntoForce.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.MainForce.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.PileCode + ",");
                             strData.Append(recDataModel.MachineNo + ",");
                             strData.Append(recDataModel.VibroSpeed.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.VibroAccelerate.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.weather.ToString() + ",");
                             strData.Append(recDataModel.power.ToString(CultureInfo.InvariantCulture) + ",");
                             strData.Append(recDataModel.energy.ToString(CultureInfo.InvariantCulture));
                             logStreamHandle.WriteLine(strData);
                         }
                     }
                 }
                 logStreamHandle.Close();
             }

             // Reached only after both files have been closed without error.
             if (ProcessCompleteEvent != null)
                 ProcessCompleteEvent(this, new System.EventArgs());
             return file;
         }

        /// <summary>
        /// Parses a CSV in ExportRecData2CSV's layout, read as GB2312. The first line is skipped as
        /// a header, and each further line needs at least 41 comma-separated fields in the exported
        /// order. Every record goes to ImportCSVDataGetRight with the records parsed before it and
        /// is then appended. On any failure the user decides whether to keep the partial list or
        /// abort.
        /// </summary>
        public List<RawRecordDataModel> ReadExcelCSVFile(string filePath)
        {
            List<RawRecordDataModel> result = new List<RawRecordDataModel>();            
            // iRecordIndex starts at 1 for the header line and is raised before each data line is
            // parsed. The first data line therefore reports 2, and the number shown in the dialog
            // is the failing line's position in the file.
            int iCellIndex = 1;
            int iRecordIndex = iCellIndex;
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("GB2312");
            // File.Open with only a mode opens for read and write without sharing, so the file
            // stays locked to other openers until the reader is closed.
            FileStream stream = System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read);
            StreamReader ExcelStreamReader = new StreamReader(stream, encoding);
            string sLine = "";
            string[] ChildrenStr = null;
            bool isTittle = true;
            try
            {
                while ((sLine = ExcelStreamReader.ReadLine()) != null)
                {
                    // A record is created for every line; the one made for the header line is
                    // dropped.
                    RawRecordDataModel rawData = new RawRecordDataModel();
                    if (isTittle)
                    {
                        isTittle = false;
                        continue;
                    }
                    iRecordIndex ++;
                    // Split has no quote handling, so every comma starts a new field.
                    ChildrenStr = sLine.Split(',');
                    // The No. column counts rows written after thinning, so rowId numbers written
                    // rows, not source records.
                    rawData.rowId = int.Parse(ChildrenStr[0]);
                    // Numbers are parsed in the invariant culture they are written in, whatever
                    // the machine's decimal separator.
                    rawData.recDate = DateTime.Parse(ChildrenStr[1]);
                    rawData.recTime = TimeSpan.Parse(ChildrenStr[2]);
                    rawData.current = double.Parse(ChildrenStr[3], CultureInfo.InvariantCulture);
                    rawData.depth = double.Parse(ChildrenStr[4], CultureInfo.InvariantCulture);
                    // For the exported field ="P12", Substring(1) leaves "P12" in quotes, the
                    // quotes become spaces, and Trim leaves P12. A field without the wrapper is
                    // kept as it is.
                    if (ChildrenStr[5].IndexOf("=\"") >= 0)
                    {
                        rawData.pointNo = ChildrenStr[5].Substring(1).Replace('"',' ').Trim();
                    }
                    else
                    {
                        rawData.pointNo = ChildrenStr[5];
                    }
                    rawData.zoneNo = ChildrenStr[6];
                    rawData.sandFlow = double.Parse(ChildrenStr[7], CultureInfo.InvariantCulture);
                    rawData.currentTime = int.Parse(ChildrenStr[8]);
                    rawData.msState = int.Parse(ChildrenStr[9]);
                    rawData.msCurrent = double.Parse(ChildrenStr[10], CultureInfo.InvariantCulture);
                    rawData.NCoordinate = double.Parse(ChildrenStr[11], CultureInfo.InvariantCulture);
                    rawData.ECoordinate = double.Parse(ChildrenStr[12], CultureInfo.InvariantCulture);
                    rawData.designDepth = double.Parse(ChildrenStr[13], CultureInfo.InvariantCulture);
                    rawData.addCount = int.Parse(ChildrenStr[14]);
                    rawData.Wflow = double.Parse(ChildrenStr[15], CultureInfo.InvariantCulture);
                    rawData.Aflow = double.Parse(ChildrenStr[16], CultureInfo.InvariantCulture);
                    rawData.WPressure = double.Parse(ChildrenStr[17], CultureInfo.InvariantCulture);
                    rawData.WflowTotal = double.Parse(ChildrenStr[18], CultureInfo.InvariantCulture);
                    rawData.AflowTotal = double.Parse(ChildrenStr[19], CultureInfo.InvariantCulture);
                    rawData.compactionDepth = double.Parse(ChildrenStr[20], CultureInfo.InvariantCulture);
                    rawData.totalTimes = int.Parse(ChildrenStr[21]);
                    rawData.remainTimes = int.Parse(ChildrenStr[22]);
                    rawData.depthMax = double.Parse(ChildrenStr[23], CultureInfo.InvariantCulture);
                    rawData.LZType = int.Parse(ChildrenStr[24]);
                    rawData.LZSTART = int.Parse(ChildrenStr[25]);
                    rawData.lzts = int.Parse(ChildrenStr[26]);
                    rawData.GPSN = double.Parse(ChildrenStr[27], CultureInfo.InvariantCulture);
                    rawData.GPSE = double.Parse(ChildrenStr[28], CultureInfo.InvariantCulture);
                    rawData.pileHead = double.Parse(ChildrenStr[29], CultureInfo.InvariantCulture);
                    rawData.stoneDensity = double.Parse(ChildrenStr[30], CultureInfo.InvariantCulture);
                    rawData.compactedDensity = double.Parse(ChildrenStr[31], CultureInfo.InvariantCulture);
                    rawData.IntoForce = double.Parse(ChildrenStr[32], CultureInfo.InvariantCulture);
                    rawData.MainForce = double.Parse(ChildrenStr[33], CultureInfo.InvariantCulture);
                    rawData.PileCode = ChildrenStr[34];
                    rawData.MachineNo = ChildrenStr[35];
                    rawData.VibroSpeed = double.Parse(ChildrenStr[36], CultureInfo.InvariantCulture);
                    rawData.VibroAccelerate = double.Parse(ChildrenStr[37], CultureInfo.InvariantCulture);
                    rawData.weather = int.Parse(ChildrenStr[38]);
                    rawData.power = double.Parse(ChildrenStr[39], CultureInfo.InvariantCulture);
                    rawData.energy = double.Parse(ChildrenStr[40], CultureInfo.InvariantCulture);
                    // Called before Add, so the helper sees only earlier records in result and not
                    // the current one.
                    RecDataDealToolInstance.ImportCSVDataGetRight(rawData,result);
                    result.Add(rawData);
                }
                ExcelStreamReader.Close();
                stream.Close();
                return result;
            }
            catch 
            {
                // Any exception from opening the reader onward lands here, including too few
                // fields or a parse failure. The dialog shows the failing line number; Yes returns
                // the records parsed before that line, and the failing record is never added.
                DialogResult answer = InterfaceInstance.MsgboxPileDataImportCellErrorInfo(iRecordIndex.ToString());
                if( answer == DialogResult.Yes)
                {
                    // Both reader and stream are closed on every exit path of the catch.
                    ExcelStreamReader.Close();
                    stream.Close();
                    return result;
                }
                else
                {
                    ExcelStreamReader.Close();
                    stream.Close();
                    // The four languages abort with an exception. For any other LCID the code falls
                    // through to the final return, and the partial list comes back as if the user
                    // had answered Yes.
                    switch (this.configDataModel.CurrentLCId)
                    {
                        case 1033:
                            throw new Exception("Import terminated");
                        case 1034:
                            throw new Exception("Importación terminada");
                        case 1036:
                            throw new Exception("Importation terminée");
                        case 2052:
                            throw new Exception("导入终止");
                        default:
                            break;
                    }
                }                
               
            }  
            // Reached only when the user declines and the LCID matches none of the four cases.
            return result;           
               
        }

        /// <summary>
        /// Builds one summary workbook named for the language and today's date from a template,
        /// then opens the export folder. The folder comes from this instance's configuration, while
        /// language, template and comment text come from PileViewConfigData.
        /// </summary>
        public void ExportBreifStatisticData(List<StatisticDataViewModel> StatisticDataList, DataAnalysis.UI.DataModel.ConfigDataModel PileViewConfigData)
        {
            string dirFiles = configDataModel.ExportFileSavePath + "\\" + DateTime.Now.ToString("yyyy-MM-dd");
            if (!Directory.Exists(dirFiles))
            {
                Directory.CreateDirectory(dirFiles);
            }
            string exportFileName = "";
            switch (PileViewConfigData.CurrentLCId)
            {
                case 1033:                          //English V2

                    exportFileName = Path.Combine(dirFiles, "Construction Statistic(" + DateTime.Now.ToString("yyyy-MM-dd") + ").xlsx");
                    // Overwriting is allowed, so a second export on the same day replaces the
                    // first. The template is looked up in the process's current working directory.
                    System.IO.File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "StatisticTemplateEn2.xlsx"), exportFileName, true);
                    // English, Spanish and French share one filler that writes fixed column
                    // indexes 0 to 11, so their three templates need the same column layout.
                    ExcelTool.CreateStatisticOfEnVersion2 (StatisticDataList, PileViewConfigData, exportFileName);

                    break;
                case 1034:
                    exportFileName = Path.Combine(dirFiles, "Estadísticas de construcción(" + DateTime.Now.ToString("yyyy-MM-dd") + ").xlsx");
                    System.IO.File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "StatisticTemplateEs2.xlsx"), exportFileName, true);
                    ExcelTool.CreateStatisticOfEnVersion2(StatisticDataList, PileViewConfigData, exportFileName);
                    break;
                case 1036:
                    exportFileName = Path.Combine(dirFiles, "Statistiques de construction(" + DateTime.Now.ToString("yyyy-MM-dd") + ").xlsx");
                    System.IO.File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "StatisticTemplateFr2.xlsx"), exportFileName, true);
                    ExcelTool.CreateStatisticOfEnVersion2(StatisticDataList, PileViewConfigData, exportFileName);
                    break;
                case 2052:                          
                    exportFileName = Path.Combine(dirFiles, "施工统计(" + DateTime.Now.ToString("yyyy-MM-dd") + ").xlsx");
                    System.IO.File.Copy(Path.Combine(Directory.GetCurrentDirectory(), "StatisticTemplateCn.xlsx"), exportFileName, true);
                    // Chinese uses its own filler with a different column layout.
                    ExcelTool.CreateStatisticOfCnVersion(StatisticDataList, PileViewConfigData, exportFileName);
                    break;
                // For any other LCID no workbook is written, and exportFileName stays empty.
                default:
                    break;

            }
            // Opens Explorer on the folder of the file just written.
            System.Diagnostics.Process.Start("explorer.exe", Path.GetDirectoryName(exportFileName));  
        }

          /// <summary>
          /// Fills the statistic table from template row 2 (zero-based, the sheet's third row), one
          /// row per statistic in list order. This layout splits PileName across two columns and
          /// puts the length in column 11 and the interval in column 12.
          /// </summary>
          private static void CreateStatisticOfEnVersion(List<StatisticDataViewModel> StatisticDataList, DataAnalysis.UI.DataModel.ConfigDataModel PileViewConfigData, string exportFileName)
          {
              int rowIndex = 2;
              XSSFWorkbook xSSFWorkbook = null;
              using (FileStream fsRead = System.IO.File.Open(exportFileName, FileMode.Open))
              {
                  xSSFWorkbook = new XSSFWorkbook(fsRead);
                  ISheet SheetAt = xSSFWorkbook.GetSheetAt(0);
                  IRow sourceRow = SheetAt.GetRow(0);
                  ICell firstCell = sourceRow.GetCell(0);
                  #region

                  int serialNumber = 1;
                  foreach (StatisticDataViewModel excelStatisticData in StatisticDataList)
                  {
                      // PileName needs a '_' and a first part of at least two characters:
                      // "AB123_7" gives "AB-123" in column 3 and "7" in column 4. Otherwise the
                      // indexing or Substring throws.
                      string[] pileName = excelStatisticData.PileName.Split('_');
                      string headString = pileName[0].Substring(0, 2) + "-" + pileName[0].Substring(2);
                      string numberString = pileName[1];
                      // The first statistic is written into template row 2 itself; each later one
                      // copies row 2 to the next index and overwrites its cells, so every row
                      // keeps the template's formatting.
                      sourceRow = rowIndex == 2 ? SheetAt.GetRow(2) : SheetAt.CopyRow(2, rowIndex);
                      sourceRow.GetCell(0).SetCellValue(serialNumber);
                      sourceRow.GetCell(1).SetCellValue(excelStatisticData.MachineNo);
                      sourceRow.GetCell(2).SetCellValue(excelStatisticData.OperatorName);
                      sourceRow.GetCell(3).SetCellValue(headString);
                      sourceRow.GetCell(4).SetCellValue(numberString);
                      sourceRow.GetCell(5).SetCellValue(excelStatisticData.BeginDate);
                      sourceRow.GetCell(6).SetCellValue(excelStatisticData.StartTime);
                      sourceRow.GetCell(7).SetCellValue(excelStatisticData.EndTime);
                      sourceRow.GetCell(8).SetCellValue(excelStatisticData.DurationStr);
                      sourceRow.GetCell(9).SetCellValue(excelStatisticData.PenetrationDurationString);
                      sourceRow.GetCell(10).SetCellValue(excelStatisticData.CompactionDurationString);
                      // Rounds through text: 12.3456 formats as "12.35" and is stored as the
                      // number 12.35. Formatting and parsing both use the current culture, so the
                      // round trip also works with a decimal comma.
                      sourceRow.GetCell(11).SetCellValue(double.Parse(excelStatisticData.ActualLength.ToString("f2")));
                      // A pile shorter than its design depth gets red font, otherwise black; both
                      // styles keep the thin black border.
                      if (excelStatisticData.ActualLength < excelStatisticData.DesignDepth)
                      {
                          ICellStyle cellStyle = ExcelTool.CellStyleSetBlackBorderRedFont(xSSFWorkbook);
                          sourceRow.GetCell(11).CellStyle = cellStyle;
                          // The first row never gets the design-depth note; from the second row
                          // on, every short pile gets one.
                          if (serialNumber > 1)
                          {
                              IComment cellComment = ExcelTool.CellCommentSet(SheetAt, excelStatisticData, PileViewConfigData);
                              sourceRow.GetCell(11).CellComment = cellComment;
                          }
                      }
                      else
                      {
                          ICellStyle cellStyle = ExcelTool.CellStyleSetBlackBorderBlackFont(xSSFWorkbook);
                          sourceRow.GetCell(11).CellStyle = cellStyle;
                      }
                      sourceRow.GetCell(12).SetCellValue(excelStatisticData.ConstructIntervalStr);
                      rowIndex++;
                      serialNumber++;
                  }
                  #endregion
              }
              // The read stream holds the file without sharing, so writing can only start after it
              // is disposed; FileMode.Create then truncates and rewrites the whole workbook.
              using (FileStream fsWrite = new FileStream(exportFileName, FileMode.Create))
              {
                  xSSFWorkbook.Write(fsWrite);
              }
          }

          /// <summary>
          /// Same row-copying scheme as above, with PileName in one column, lower-cased start and
          /// end times, length in column 10 and interval in column 11. Spanish, French and English
          /// all use this filler.
          /// </summary>
          private static void CreateStatisticOfEnVersion2(List<StatisticDataViewModel> StatisticDataList, DataAnalysis.UI.DataModel.ConfigDataModel PileViewConfigData, string exportFileName)
          {
              int rowIndex = 2;
              XSSFWorkbook xSSFWorkbook = null;
              using (FileStream fsRead = System.IO.File.Open(exportFileName, FileMode.Open ))
              {
                  xSSFWorkbook = new XSSFWorkbook(fsRead);
                  ISheet SheetAt = xSSFWorkbook.GetSheetAt(0);
                  IRow sourceRow = SheetAt.GetRow(0);
                  ICell firstCell = sourceRow.GetCell(0);
                  #region

                  int serialNumber = 1;
                  foreach (StatisticDataViewModel excelStatisticData in StatisticDataList)
                  {                      
                      sourceRow = rowIndex == 2 ? SheetAt.GetRow(2) : SheetAt.CopyRow(2, rowIndex);
                      sourceRow.GetCell(0).SetCellValue(serialNumber);
                      sourceRow.GetCell(1).SetCellValue(excelStatisticData.MachineNo);
                      sourceRow.GetCell(2).SetCellValue(excelStatisticData.OperatorName);
                      sourceRow.GetCell(3).SetCellValue(excelStatisticData.PileName);
                      sourceRow.GetCell(4).SetCellValue(excelStatisticData.BeginDate);
                      sourceRow.GetCell(5).SetCellValue(excelStatisticData.StartTime.ToLower());
                      sourceRow.GetCell(6).SetCellValue(excelStatisticData.EndTime.ToLower());
                      sourceRow.GetCell(7).SetCellValue(excelStatisticData.DurationStr);
                      sourceRow.GetCell(8).SetCellValue(excelStatisticData.PenetrationDurationString);
                      sourceRow.GetCell(9).SetCellValue(excelStatisticData.CompactionDurationString);

                      // The comparison below uses the unrounded value, so a length of 11.996
                      // against a design depth of 12 shows as 12.00 in red.
                      sourceRow.GetCell(10).SetCellValue(double.Parse(excelStatisticData.ActualLength.ToString("f2")));
                      if (excelStatisticData.ActualLength < excelStatisticData.DesignDepth)
                      {
                          ICellStyle cellStyle = ExcelTool.CellStyleSetBlackBorderRedFont(xSSFWorkbook);
                          sourceRow.GetCell(10).CellStyle = cellStyle;
                          if (serialNumber > 1)
                          {
                              IComment cellComment = ExcelTool.CellCommentSet(SheetAt, excelStatisticData, PileViewConfigData);
                              sourceRow.GetCell(10).CellComment = cellComment;
                          }
                      }
                      else
                      {
                          ICellStyle cellStyle = ExcelTool.CellStyleSetBlackBorderBlackFont(xSSFWorkbook);
                          sourceRow.GetCell(10).CellStyle = cellStyle;
                      }
                      sourceRow.GetCell(11).SetCellValue(excelStatisticData.ConstructIntervalStr);
                      rowIndex++;
                      serialNumber++;
                  }
                  #endregion
              }
              // Written back only after the read stream is closed, for the same locking reason as
              // in the filler above.
              using (FileStream fsWrite = new FileStream(exportFileName, FileMode.Create))
              {
                  xSSFWorkbook.Write(fsWrite);
              }
          }

          /// <summary>
          /// Chinese layout: PileName in column 1, times in columns 3 to 7, length in column 8,
          /// then a fixed factor and its product with the length.
          /// </summary>
          private static void CreateStatisticOfCnVersion(List<StatisticDataViewModel> StatisticDataList,  DataAnalysis.UI.DataModel.ConfigDataModel PileViewConfigData, string exportFileName)
          {
              int rowIndex = 2;
              XSSFWorkbook xSSFWorkbook=null;
              using (FileStream fsRead = System.IO.File.Open(exportFileName, FileMode.Open))
              {
                  xSSFWorkbook = new XSSFWorkbook(fsRead);
                  ISheet SheetAt = xSSFWorkbook.GetSheetAt(0);
                  IRow sourceRow = SheetAt.GetRow(0);
                  ICell firstCell = sourceRow.GetCell(0);
                  #region

                  int serialNumber = 1;
                  foreach (StatisticDataViewModel excelStatisticData in StatisticDataList)
                  {
                      sourceRow = rowIndex == 2 ? SheetAt.GetRow(2) : SheetAt.CopyRow(2, rowIndex);
                      sourceRow.GetCell(0).SetCellValue(serialNumber);
                      sourceRow.GetCell(1).SetCellValue(excelStatisticData.PileName);
                      sourceRow.GetCell(2).SetCellValue(excelStatisticData.BeginDate);
                      sourceRow.GetCell(3).SetCellValue(excelStatisticData.StartTime);
                      sourceRow.GetCell(4).SetCellValue(excelStatisticData.EndTime);
                      sourceRow.GetCell(5).SetCellValue(excelStatisticData.DurationStr);
                      sourceRow.GetCell(6).SetCellValue(excelStatisticData.PenetrationDurationString);
                      sourceRow.GetCell(7).SetCellValue(excelStatisticData.CompactionDurationString);
                      sourceRow.GetCell(8).SetCellValue(double.Parse(excelStatisticData.ActualLength.ToString("f2")));
                      if (excelStatisticData.ActualLength < excelStatisticData.DesignDepth)
                      {
                          ICellStyle cellStyle = ExcelTool.CellStyleSetBlackBorderRedFont(xSSFWorkbook);
                          sourceRow.GetCell(8).CellStyle = cellStyle;
                          if (serialNumber > 1)
                          {
                              IComment cellComment = ExcelTool.CellCommentSet(SheetAt, excelStatisticData, PileViewConfigData);
                              sourceRow.GetCell(8).CellComment = cellComment;
                          }
                      }
                      else
                      {
                          ICellStyle cellStyle = ExcelTool.CellStyleSetBlackBorderBlackFont(xSSFWorkbook);
                          sourceRow.GetCell(8).CellStyle = cellStyle;
                      }
                      // Column 9 holds 12.505 on every row. Column 10 holds 12.505 × ActualLength
                      // as three-decimal text rather than a number, so a length of 10 gives
                      // "125.050".
                      sourceRow.GetCell(9).SetCellValue(12.505);
                      sourceRow.GetCell(10).SetCellValue((12.505 * excelStatisticData.ActualLength).ToString("f3"));
                      rowIndex++;
                      serialNumber++;
                  }
                  #endregion
              }
              using (FileStream fsWrite = new FileStream(exportFileName, FileMode.Create))
              {
                  xSSFWorkbook.Write(fsWrite);
              }
          }

          /// <summary>
          /// Each call adds a new style and a new font to the workbook, so every styled row adds
          /// one pair. The style is centred on both axes with a thin black border on all four sides
          /// and red Arial text.
          /// </summary>
          private static ICellStyle CellStyleSetBlackBorderRedFont(XSSFWorkbook xSSFWorkbook)
          {
              ICellStyle cellStyle = xSSFWorkbook.CreateCellStyle();
              cellStyle.Alignment = HorizontalAlignment.Center;
              cellStyle.VerticalAlignment = VerticalAlignment.Center;
              cellStyle.TopBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderTop = BorderStyle.Thin;
              cellStyle.BottomBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderBottom = BorderStyle.Thin;
              cellStyle.BottomBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderBottom = BorderStyle.Thin;
              cellStyle.LeftBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderLeft = BorderStyle.Thin;
              cellStyle.RightBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderRight = BorderStyle.Thin;
              IFont font = xSSFWorkbook.CreateFont();
              //设置字体颜色 
              font.Color = IndexedColors.Red.Index;
              //设置字体名字 
              font.FontName = "Arial";
              cellStyle.SetFont(font);
              return cellStyle;
          }

          /// <summary>
          /// Identical to CellStyleSetBlackBorderRedFont except that the font is black.
          /// </summary>
          private static ICellStyle CellStyleSetBlackBorderBlackFont(XSSFWorkbook xSSFWorkbook)
          {
              ICellStyle cellStyle = xSSFWorkbook.CreateCellStyle();
              cellStyle.Alignment = HorizontalAlignment.Center;
              cellStyle.VerticalAlignment = VerticalAlignment.Center;
              cellStyle.TopBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderTop = BorderStyle.Thin;
              cellStyle.BottomBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderBottom = BorderStyle.Thin;
              cellStyle.BottomBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderBottom = BorderStyle.Thin;
              cellStyle.LeftBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderLeft = BorderStyle.Thin;
              cellStyle.RightBorderColor = IndexedColors.Black.Index;
              cellStyle.BorderRight = BorderStyle.Thin;
              IFont font = xSSFWorkbook.CreateFont();
              //设置字体颜色 
              font.Color = IndexedColors.Black.Index;
              //设置字体名字 
              font.FontName = "Arial";
              cellStyle.SetFont(font);
              return cellStyle;
          }

          /// <summary>
          /// Builds a note giving design depth to two decimals, so a DesignDepth of 12 reads
          /// "Design depth: 12.00 m" in English. Every note uses the same anchor, spanning
          /// zero-based columns 1 to 3 and rows 0 to 2. For an LCID outside the four cases, no text
          /// is set.
          /// </summary>
          private static IComment CellCommentSet(ISheet SheetAt, StatisticDataViewModel excelStatisticData, DataAnalysis.UI.DataModel.ConfigDataModel PileViewConfigData)
          {
              IDrawing drawing = SheetAt.CreateDrawingPatriarch();
              IComment comment = drawing.CreateCellComment(new XSSFClientAnchor(0, 0, 0, 0, 1, 0, 3, 2));
              comment.Author = "Galsadex";
              switch (PileViewConfigData.CurrentLCId)
              {
                  case 1033:
                      comment.String = new XSSFRichTextString("Design depth: " + excelStatisticData.DesignDepth.ToString("f2") + " m");
                      break;
                  case 1034:
                      comment.String = new XSSFRichTextString("Profundidad de diseño: " + excelStatisticData.DesignDepth.ToString("f2") + " m");
                      break;
                  case 1036:
                      comment.String = new XSSFRichTextString("Profondeur du design: " + excelStatisticData.DesignDepth.ToString("f2") + " m");
                      break;
                  case 2052:
                      comment.String = new XSSFRichTextString("设计深度: "  + excelStatisticData.DesignDepth.ToString("f2") + " m");
                      break;
                  default:
                      break;
              }
              return comment;
          }

          /// <summary>
          /// Reads pile names from column 1 of the first sheet, starting at zero-based row 3, and
          /// stops at the first row whose column 0 is not numeric. Each name is the evaluated cell
          /// value with '-' replaced by '_', so "A-12" becomes "A_12".
          /// </summary>
          public List<string> ReadPileNameFromeExcelSheetFile(string filePath)
          {
              List<string> PileList = new List<string>();
              int iCellIndex = 3;
              int iRecordIndex = iCellIndex;
              using (System.IO.FileStream stream = System.IO.File.Open(filePath, FileMode.Open))
              {
                  try
                  {
                      XSSFWorkbook workbook = new XSSFWorkbook(stream);
                      ISheet sheetIndex = workbook.GetSheetAt(0);
                      // The loop ends only on a present, non-numeric first cell. A sheet whose
                      // rows run out first makes GetRow return null, and the read ends in the
                      // format error below.
                      while (true)
                      {
                          IRow sourceRow = sheetIndex.GetRow(iRecordIndex);
                          if (sourceRow.GetCell(0).CellType != CellType.Numeric) break;                      
                          XSSFFormulaEvaluator e = new XSSFFormulaEvaluator(workbook);
                          // EvaluateInCell replaces a formula with its result in the in-memory
                          // workbook only; nothing is written back to the file.
                          string pileName = e.EvaluateInCell(sourceRow.GetCell(1)).ToString();
                          pileName = pileName.Replace('-', '_');
                          
                          iRecordIndex++;
                          PileList.Add(pileName);
                      }
                  }
                  catch(Exception)
                  {
                      // Every failure, including a missing row, becomes one exception with a fixed
                      // message. The original details and any names already read are lost, and the
                      // using block still closes the stream.
                      throw new Exception("施工计划表格式错误");
                  }
             }
              return PileList;
          }
    }
}
