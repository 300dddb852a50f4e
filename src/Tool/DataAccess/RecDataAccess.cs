/*
 * Stores pile construction records in SQLite files, one table per pile with a fixed column set,
 * through a single shared SQLiteConnection field. A connection must be created first; most methods
 * then open it, run one statement and close it again. The two reading methods point that field at
 * the file path they are given, so later calls work on that file. Rows are written as
 * invariant-culture text and read back with typed casts, optionally passed through a digit-based
 * correction step. A pile's body table and its "B"-suffixed head table are joined into one
 * continuous record list, and phase timestamps are summarized; the two update methods use a
 * caller's connection and transaction.
 */
using DataAnalysis.UI.DataModel;
using DataAnalysis.UI.ViewModel;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DataAnalysis.Tool.DataAccess
{
    /// <summary>
    /// Everything except the two update methods goes through the Connection field. Calls on one
    /// instance therefore act on whichever file was last given to CreateConnection,
    /// CreateConnectionAndReturn, GetRecDatasWithPileName or GetPileStatisticData.
    /// </summary>
    public class RecDataAccess : IPileDataAccess
    {
        /// <summary>
        /// Stays null until one of the create or read methods assigns it, so calling a table method
        /// before that throws NullReferenceException. It is opened and closed per call rather than
        /// held open.
        /// </summary>
        SQLiteConnection Connection;
        public string DBFilePath { get; set; }

        //表名加引号
        private static string QuoteTableName(string tableName)
        {
            // Table names cannot be bound as @parameters, so every statement embeds them through
            // this quoting instead. The name is wrapped in double quotes and each embedded quote
            // is doubled, so ab"c becomes "ab""c" and SQLite reads it as one identifier.
            return "\"" + (tableName ?? "").Replace("\"", "\"\"") + "\"";
        }

        #region 连接数据库
        public void CreateConnection(string DBFileFullPath)
        {
            // The path is concatenated straight into the connection string. The connection is only
            // built here, not opened; each method below opens it itself.
            Connection = new SQLiteConnection("Data Source=" + DBFileFullPath);
        }
        public void CloseConnection()
        {
            // Throws if no connection has been created yet.
            Connection.Close();
        }
        public SQLiteConnection CreateConnectionAndReturn(string DBFileFullPath)
        {
            // The same object is stored in the field and returned. A caller that opens it and
            // starts a transaction for UpdateRecData is therefore working on the connection this
            // instance also uses.
            return Connection = new SQLiteConnection("Data Source=" + DBFileFullPath);
        }
        public void EraseTableData(string PileName)
        {
            // A delete without a where clause removes every row but keeps the table and its
            // columns, unlike DeleteTable. There is no catch here, so failures such as a missing
            // table reach the caller.
            Connection.Open();
            SQLiteCommand command = Connection.CreateCommand();
            command.CommandText = $"delete from {QuoteTableName(PileName)} ";
            command.ExecuteNonQuery();
            Connection.Close();
        }
        //删除表
        public bool DeleteTable(string tableName)
        {
            // Any failure, for example a table that does not exist, is reported as false rather
            // than thrown.
            try
            {
                Connection.Open();
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = $"drop table {QuoteTableName(tableName)} ";
                command.ExecuteNonQuery();
                Connection.Close();
                return true;
            }
            catch
            {
                Connection.Close();
                return false;
            }

        }

        //重命名表名
        public bool RenameTable(string OldTableName, string NewTableName)
        {
            try
            {
                // SQLite rejects the rename if the old table is missing or the new name is already
                // taken; both cases come back as false.
                Connection.Open();
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = $"alter table {QuoteTableName(OldTableName)} rename to {QuoteTableName(NewTableName)}";
                command.ExecuteNonQuery();
                Connection.Close();
                return true;
            }
            catch { Connection.Close(); return false; }
        }
        //刷新桩信息
        public bool UpdatePileName(string TableName)
        {
            // The table name is expected as zone_point. For example "A3_17" gives zoneNo "A3" and
            // pointNo "17", and anything after a second underscore is ignored. With no underscore,
            // PileData[1] throws inside the try, so the method returns false. Every row in the
            // table receives the same two values.
            string[] PileData = TableName.Split('_');
            try
            {
                Connection.Open();
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = $"update {QuoteTableName(TableName)} set pointNo = @pointNo,zoneNo = @zoneNo";
                command.Parameters.AddWithValue("@pointNo", PileData[1]);
                command.Parameters.AddWithValue("@zoneNo", PileData[0]);
                command.ExecuteNonQuery();
                Connection.Close();
                return true;
            }
            catch { Connection.Close(); return false; }
        }
        //创建表
        public void CreatTableData(string PileName)
        {
            // There is no "if not exists" clause, so the statement fails and throws when the table
            // already exists.
            Connection.Open();
            SQLiteCommand command = Connection.CreateCommand();
            // These column names must stay in step with the INSERT column list and with the names
            // the readers index by. The declared INT and FLOAT types decide how values come back
            // from the reader. No primary key or unique constraint is declared, so rowId may
            // repeat.
            string Fields = "rowId INT,recDate VARCHAR(255),recTime VARCHAR(255),current FLOAT,depth FLOAT,pointNo VARCHAR(255),zoneNo VARCHAR(255),sandFlow FLOAT,currentTime INT";
            Fields += ",msState INT,msCurrent FLOAT,NCoordinate VARCHAR(255),ECoordinate VARCHAR(255),designDepth FLOAT,addCount INT,Wflow FLOAT";
            Fields += ",Aflow FLOAT,WPressure FLOAT,WflowTotal FLOAT,AflowTotal FLOAT,compactionDepth FLOAT";
            Fields += ",totalTimes INT,remainTimes INT,depthMax FLOAT,LZType INT,LZSTART INT,lzts INT,GPSN FLOAT,GPSE FLOAT,pileHead FLOAT,stoneDensity FLOAT,compactedDensity FLOAT";
            Fields += ",IntoForce FLOAT,MainForce FLOAT,PileCode VARCHAR(255),machineNo VARCHAR(255),vibroSpeed FLOAT,vibroAccelerate FLOAT,weather INT,power FLOAT,energy FLOAT";
            command.CommandText = $"create table {QuoteTableName(PileName)} ({Fields})";
            command.ExecuteNonQuery();
            Connection.Close();
        }
        #endregion

        #region 插入数据
        /// <summary>
        /// Every value is passed as a string. SQLite's column affinity stores numeric text in INT
        /// and FLOAT columns as numbers, which lets the typed casts in the readers work, so the
        /// FLOAT values are written in the invariant culture: a decimal comma would stay text.
        /// </summary>
        public void InsertDataToDB(RawRecordDataModel RawRecDataModel, string DBTableName, SQLiteTransaction dbTransaction = null)
        {
            // The connection is opened and closed once per inserted row.
            Connection.Open();
            // The column list and the VALUES list follow the same order. The vibroAccelerate
            // column is fed by the @vibroAcc parameter, which matches the anonymous property
            // vibroAcc below.
            string sql = "INSERT INTO " + QuoteTableName(DBTableName) + " (rowId,recDate,recTime,current,depth,pointNo,zoneNo,sandFlow,currentTime,msState,msCurrent,NCoordinate,ECoordinate";
            sql += ",designDepth,addCount,Wflow,Aflow,WPressure,WflowTotal,AflowTotal,compactionDepth,totalTimes";
            sql += ",remainTimes,depthMax,LZType,LZSTART,lzts,GPSN,GPSE,pileHead,stoneDensity,compactedDensity,IntoForce,MainForce,PileCode,machineNo,vibroSpeed,vibroAccelerate,weather,power,energy)";
            sql += "VALUES (@rowId, @recDate, @recTime, @current, @depth, @pointNo, @zoneNo, @sandFlow, @currentTime, @msState, @msCurrent, @NCoordinate, @ECoordinate";
            sql += ",@designDepth, @addCount, @Wflow, @Aflow, @WPressure, @WflowTotal, @AflowTotal, @compactionDepth, @totalTimes";
            sql += ",@remainTimes, @depthMax, @LZType, @LZSTART, @lzts, @GPSN, @GPSE, @pileHead, @stoneDensity,@compactedDensity,@IntoForce,@MainForce,@PileCode,@machineNo,@vibroSpeed,@vibroAcc,@weather,@power,@energy)";

            // Dapper binds each anonymous property to the @parameter of the same name and attaches
            // the given transaction to the command. recDate uses ToShortDateString, which follows
            // the current culture, and the readers use DateTime.Parse, also culture-dependent.
            // Dates therefore read back as written only under the same culture settings.
            Connection.Execute(sql, new
            {
                rowId = RawRecDataModel.rowId.ToString(),
                recDate = RawRecDataModel.recDate.ToShortDateString(),
                recTime = RawRecDataModel.recTime.ToString(),
                current = RawRecDataModel.current.ToString(CultureInfo.InvariantCulture),
                depth = RawRecDataModel.depth.ToString(CultureInfo.InvariantCulture),
                pointNo = RawRecDataModel.pointNo.ToString(),
                zoneNo = RawRecDataModel.zoneNo.ToString(),
                sandFlow = RawRecDataModel.sandFlow.ToString(CultureInfo.InvariantCulture),
                currentTime = RawRecDataModel.currentTime.ToString(),
                msState = RawRecDataModel.msState.ToString(),
                msCurrent = RawRecDataModel.msCurrent.ToString(CultureInfo.InvariantCulture),
                NCoordinate = RawRecDataModel.NCoordinate.ToString(),
                ECoordinate = RawRecDataModel.ECoordinate.ToString(),
                designDepth = RawRecDataModel.designDepth.ToString(CultureInfo.InvariantCulture),
                addCount = RawRecDataModel.addCount.ToString(),
                Wflow = RawRecDataModel.Wflow.ToString(CultureInfo.InvariantCulture),
                Aflow = RawRecDataModel.Aflow.ToString(CultureInfo.InvariantCulture),
                WPressure = RawRecDataModel.WPressure.ToString(CultureInfo.InvariantCulture),
                WflowTotal = RawRecDataModel.WflowTotal.ToString(CultureInfo.InvariantCulture),
                AflowTotal = RawRecDataModel.AflowTotal.ToString(CultureInfo.InvariantCulture),
                compactionDepth = RawRecDataModel.compactionDepth.ToString(CultureInfo.InvariantCulture),
                totalTimes = RawRecDataModel.totalTimes.ToString(),
                remainTimes = RawRecDataModel.remainTimes.ToString(),
                depthMax = RawRecDataModel.depthMax.ToString(CultureInfo.InvariantCulture),
                LZType = RawRecDataModel.LZType.ToString(),
                LZSTART = RawRecDataModel.LZSTART.ToString(),
                lzts = RawRecDataModel.lzts.ToString(),
                GPSN = RawRecDataModel.GPSN.ToString(CultureInfo.InvariantCulture),
                GPSE = RawRecDataModel.GPSE.ToString(CultureInfo.InvariantCulture),
                pileHead = RawRecDataModel.pileHead.ToString(CultureInfo.InvariantCulture),
                stoneDensity = RawRecDataModel.stoneDensity.ToString(CultureInfo.InvariantCulture),
                compactedDensity = RawRecDataModel.compactedDensity.ToString(CultureInfo.InvariantCulture),
                IntoForce = RawRecDataModel.IntoForce.ToString(CultureInfo.InvariantCulture),
                MainForce = RawRecDataModel.MainForce.ToString(CultureInfo.InvariantCulture),
                PileCode = RawRecDataModel.PileCode,
                machineNo = RawRecDataModel.MachineNo,
                vibroSpeed = RawRecDataModel.VibroSpeed.ToString(CultureInfo.InvariantCulture),
                vibroAcc = RawRecDataModel.VibroAccelerate.ToString(CultureInfo.InvariantCulture),
                weather = RawRecDataModel.weather.ToString(),
                power = RawRecDataModel.power.ToString(CultureInfo.InvariantCulture),
                energy = RawRecDataModel.energy.ToString(CultureInfo.InvariantCulture)
            }, dbTransaction);
            // The connection is closed after every single insert.
            Connection.Close();
        }
        #endregion

        #region 根据表名提取数据 
        //获取某一单条数据
        public string GetOneRecData(string PileName)
        {
            try
            {
                // "limit 0,1" has no order by, so it returns the first row SQLite yields, which
                // need not be the one with the smallest currentTime.
                Connection.Open();
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = $"select * from {QuoteTableName(PileName)} limit 0,1";
                // Remains "" when the table has no rows.
                string recData = "";

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The string casts require text values; a NULL column throws
                        // InvalidCastException.
                        string recTime = (string)reader["recTime"];
                        recData = (string)reader["recDate"];
                        // Substring(0, 8) keeps the hh:mm:ss part, so "08:15:30.5000000" becomes
                        // "08:15:30". A recTime shorter than 8 characters throws.
                        recData = recData + " " + recTime.Substring(0, 8);
                    }
                }
                // The finally block closes the connection on both the return path and the
                // exception path.
                return recData;
            }
            finally
            {
                Connection.Close();
            }
        }
        //获取单条数据的记录时间及时间戳
        public void GetOneRecData(string PileName, out string RecDateTime, out long CreateTimeStamp)
        {
            try
            {
                Connection.Open();
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = $"select * from {QuoteTableName(PileName)} limit 0,1";
                string recData = "";
                // When the table is empty, the out values stay "" and 0.
                long createTimeStamp = 0;
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string recTime = (string)reader["recTime"];
                        recData = (string)reader["recDate"];
                        // Going through ToString and long.Parse accepts the value whether the
                        // reader boxes it as int or long.
                        createTimeStamp = long.Parse(reader["currentTime"].ToString());
                        recData = recData + " " + recTime.Substring(0, 8);
                    }
                    RecDateTime = recData;
                    CreateTimeStamp = createTimeStamp;
                }
            }
            finally
            {
                Connection.Close();
            }
        }
        //获取所有表名，tag：true：包含桩头表，false：仅桩身表
        public List<string> GetAllTableName(bool PileHeadTableGetTag)
        {
            List<string> Tablenames = new List<string>();
            try
            {
                Connection.Open();
                // GetSchema("tables") returns one row per schema object, with TABLE_TYPE and
                // TABLE_NAME columns.
                DataTable dataTable = Connection.GetSchema("tables");

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Only rows whose type is TABLE are considered; other schema objects are
                    // skipped.
                    if (((string)dataTable.Rows[i]["TABLE_TYPE"]).ToUpper() == "TABLE")
                    {
                        string tableName = (string)dataTable.Rows[i]["TABLE_NAME"];
                        // Names starting with "~TMPCLP" are always excluded, whatever the tag
                        // says.
                        if (tableName.StartsWith("~TMPCLP"))
                        { continue; }
                        if (PileHeadTableGetTag)//桩头数据获取
                        {
                            Tablenames.Add(tableName);
                            continue;
                        }
                        else//桩身数据
                        {
                            // The check is case-sensitive, so "P1b" is kept while "P1B" is treated
                            // as a head table and left out.
                            if (!tableName.EndsWith("B"))
                            {
                                Tablenames.Add(tableName);
                            }
                        }
                    }
                }
                return Tablenames;
            }
            finally
            {
                Connection.Close();
            }
        }
        //提取桩名，tag：true：包含桩头表，false：仅桩身表
        public List<string> GetPileNameList(bool PileHeadTableGetTag)
        {
            // Returns exactly what GetAllTableName returns for the same tag.
            return GetAllTableName(PileHeadTableGetTag);
        }
        #endregion

        #region 数据提取
        /// <summary>
        ///  提取指定桩名数据
        /// </summary>
        /// <param name="PileName">桩名</param>
        /// <param name="PileFilePath">桩数据库路径</param>
        /// <param name="DataFixTag">修正标志</param>
        /// <returns></returns>
        public List<RawRecordDataModel> GetRecDatasWithPileName(string PileName, string PileFilePath, bool DataFixTag)
        {
            // Rows are appended here in currentTime order. The same list is handed to the
            // corrector, so it sees each new model together with the rows already read.
            List<RawRecordDataModel> RecDataModel = new List<RawRecordDataModel>();

            #region 根据隐藏数据修正数据
            RecDataDealTool DataModulation = new RecDataDealTool();
            #endregion

            try
            {
                // This reassigns the shared Connection field, so later calls on this instance
                // target PileFilePath.
                CreateConnection(PileFilePath);

                Connection.Open();
                SQLiteCommand command = Connection.CreateCommand();
                // Ordering by currentTime makes the list chronological, which
                // GetRawRecDataModelList relies on when it takes First() and Last() as begin and
                // end.
                command.CommandText = $"select * from {QuoteTableName(PileName)} order by currentTime";

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        RawRecordDataModel model = new RawRecordDataModel();
                        // The direct casts need the exact boxed type: INT columns must come back
                        // as int and FLOAT columns as double. A NULL, or text left in a numeric
                        // column, throws InvalidCastException and aborts the whole read.
                        model.rowId = (int)reader["rowId"];
                        model.recDate = DateTime.Parse((string)reader["recDate"]);
                        model.recTime = TimeSpan.Parse((string)reader["recTime"]);
                        model.current = (double)reader["current"];
                        model.depth = (double)reader["depth"];
                        // The record with rowId 1 always gets depth 0, whatever is stored.
                        if (model.rowId == 1)
                        {
                            model.depth = 0;
                        }
                        model.pointNo = (string)reader["pointNo"];
                        model.zoneNo = (string)reader["zoneNo"];
                        model.sandFlow = (double)reader["sandFlow"];
                        model.currentTime = (int)reader["currentTime"];
                        model.msState = (int)reader["msState"];
                        model.msCurrent = (double)reader["msCurrent"];
                        // Coordinates are stored as text. An empty string becomes 0, and anything
                        // else goes through double.Parse in the current culture, where non-numeric
                        // text throws FormatException. A NULL fails the cast before the empty
                        // check is reached.
                        if (!string.IsNullOrEmpty((string)reader["NCoordinate"]))
                        {
                            model.NCoordinate = double.Parse((string)reader["NCoordinate"]);
                        }
                        else
                        {
                            model.NCoordinate = 0;
                        }
                        if (!string.IsNullOrEmpty((string)reader["ECoordinate"]))
                        {
                            model.ECoordinate = double.Parse((string)reader["ECoordinate"]);
                        }
                        else
                        {
                            model.ECoordinate = 0;
                        }
                        model.designDepth = (double)reader["designDepth"];
                        model.addCount = (int)reader["addCount"];
                        model.Wflow = (double)reader["Wflow"];
                        model.Aflow = (double)reader["Aflow"];
                        model.WPressure = (double)reader["WPressure"];
                        model.WflowTotal = (double)reader["WflowTotal"];
                        model.AflowTotal = (double)reader["AflowTotal"];
                        model.compactionDepth = (double)reader["compactionDepth"];
                        model.totalTimes = (int)reader["totalTimes"];
                        model.remainTimes = (int)reader["remainTimes"];
                        model.depthMax = (double)reader["depthMax"];
                        model.LZType = (int)reader["LZType"];
                        model.LZSTART = (int)reader["LZSTART"];
                        model.lzts = (int)reader["lzts"];
                        model.GPSN = (double)reader["GPSN"];
                        model.GPSE = (double)reader["GPSE"];
                        model.pileHead = (double)reader["PileHead"];
                        model.stoneDensity = (double)reader["stoneDensity"];
                        model.compactedDensity = (double)reader["compactedDensity"];
                        model.IntoForce = (double)reader["IntoForce"];
                        model.MainForce = (double)reader["MainForce"];
                        // Negative values of MainForce, power and energy are replaced by 0.001;
                        // zero and positive values pass through unchanged.
                        if (model.MainForce < 0)
                        {
                            model.MainForce = 0.001;
                        }
                        model.PileCode = (string)reader["PileCode"];
                        model.MachineNo = (string)reader["machineNo"];
                        model.VibroSpeed = (double)reader["vibroSpeed"];
                        model.VibroAccelerate = (double)reader["vibroAccelerate"];
                        model.weather = (int)reader["weather"];
                        model.power = (double)reader["power"];
                        if (model.power < 0)
                        {
                            model.power = 0.001;
                        }
                        model.energy = (double)reader["energy"];
                        if (model.energy < 0)
                        {
                            model.energy = 0.001;
                        }

                        // The model is handed over while recDate still holds only the stored date,
                        // because the time of day is added afterwards.
                        if (DataFixTag)
                        {
                            DataModulation.ImportRecDataGetRight(model, RecDataModel);
                        }
                        // recDate becomes a full timestamp. For example, a date at midnight plus a
                        // recTime of 08:15:30 gives that date at 08:15:30.
                        model.recDate = model.recDate.Add(model.recTime);
                        RecDataModel.Add(model);
                    }
                }
                // ToList hands back a copy of the list built above.
                return RecDataModel.ToList();
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>
        /// Builds the full record list for one pile: the body table first, then, under the casing
        /// setting, the head table continuing its counters. Timing fields on pileViewModel are set
        /// along the way.
        /// </summary>
        public List<RawRecordDataModel> GetRawRecDataModelList(PileViewModel pileViewModel, ConfigDataModel MyConfigDataModel, Interface InterfaceTool)
        {
            List<RawRecordDataModel> RecDataModelList = new List<RawRecordDataModel>();
            List<RawRecordDataModel> PileHeadRecDataModelList = new List<RawRecordDataModel>();
            List<RawRecordDataModel> FinalRecDataModelList = new List<RawRecordDataModel>();
            double addsandflow = 0; int addcount = 0;
            string PileName = pileViewModel.PileName;
            // Reading the body table also repoints Connection at pileViewModel.PileFilePath, which
            // the head-table lookup below depends on.
            RecDataModelList = GetRecDatasWithPileName(PileName, pileViewModel.PileFilePath, MyConfigDataModel.DataModulation);
            int BodyIndex = 1;

            if (RecDataModelList.Count > 0)
            {
                FinalRecDataModelList.AddRange(RecDataModelList);
                // Because the list is ordered by currentTime, this is the rowId of the latest body
                // record, not necessarily the largest rowId.
                BodyIndex = FinalRecDataModelList.LastOrDefault()?.rowId ?? 1;
                pileViewModel.PileBodyBeginTime = RecDataModelList.First().currentTime;
                pileViewModel.PileBodyEndTime = RecDataModelList.Last().currentTime;
                pileViewModel.BeginTime = RecDataModelList.First().recDate;
                pileViewModel.EndTime = RecDataModelList.Last().recDate;
            }
            else
            {
                // An empty body table produces a message and a null result, while every later path
                // returns a list, so callers must handle null.
                InterfaceTool.MsgboxPileNoDataGetError(PileName);
                return null;
            }
            // Null here means no head table was found, and the check after the loop relies on
            // that.
            PileHeadRecDataModelList = null;
            //提取桩头数据
            if (!MyConfigDataModel.ConstructionType && MyConfigDataModel.CasingUsed)
            {
                // Head data is merged only when ConstructionType is false and CasingUsed is true.
                // With CasingUsed true, GetPileNameList also returns the "B" tables.
                FileInfo direct = new FileInfo(pileViewModel.PileFilePath);
                foreach (string file in Directory.GetFiles(direct.Directory.FullName, "*.db"))
                {
                    List<string> PileHeadTableNameList = this.GetPileNameList(MyConfigDataModel.CasingUsed);
                    // 使用 Any() 方法来判断列表中是否存在满足条件的元素
                    if (PileHeadTableNameList.Any(c => c.ToLower() == (PileName + "B").ToLower()))
                    {
                        //提取数据库中的相应的桩头数据
                        PileHeadRecDataModelList = this.GetRecDatasWithPileName(PileName + "B", pileViewModel.PileFilePath, MyConfigDataModel.DataModulation);//true修复数据，false不修复
                        // The "B" table is matched case-insensitively, so pile "P12" pairs with
                        // "p12b". Every head record is then marked with msState 1.
                        if (PileHeadRecDataModelList.Count > 0)
                        {
                            foreach (var item in PileHeadRecDataModelList)
                            {
                                item.msState = 1;
                            }
                        }
                        else
                        {
                            // An empty head table produces a message and returns only the body
                            // records; HasPileHead is not set.
                            InterfaceTool.MsgboxPileHeadTableErrorInfo(PileName);
                            return FinalRecDataModelList;
                        }
                    }
                }
                //计算桩头提起桩身施工条件下的数据
                if (PileHeadRecDataModelList != null)
                {
                    // The head records continue the body's counters. With a last body record of
                    // rowId 120, sandFlow 3.5 and addCount 4, a head record with rowId 1, sandFlow
                    // 0.2 and addCount 1 becomes rowId 121, sandFlow 3.7 and addCount 5.
                    addsandflow = RecDataModelList.Last().sandFlow;
                    addcount = RecDataModelList.Last().addCount;
                    foreach (var item in PileHeadRecDataModelList)
                    {
                        item.rowId = item.rowId + BodyIndex;
                        item.sandFlow = item.sandFlow + addsandflow;
                        item.addCount = item.addCount + addcount;
                    }
                    // EndTime moves to the last head record, so BeginTime to EndTime spans both
                    // body and head.
                    pileViewModel.HasPileHead = true;
                    pileViewModel.PileHeadBeginTime = PileHeadRecDataModelList.First().currentTime;
                    pileViewModel.PileHeadEndTime = PileHeadRecDataModelList.Last().currentTime;
                    pileViewModel.EndTime = PileHeadRecDataModelList.Last().recDate;
                    // Head records are appended after the body records without re-sorting by
                    // currentTime.
                    FinalRecDataModelList.AddRange(PileHeadRecDataModelList);
                }
                else
                {
                    // When no "B" table exists, a message is shown but the body records are still
                    // returned.
                    InterfaceTool.MsgboxPileHeadTableErrorInfo(PileName);
                }
            }

            if (FinalRecDataModelList == null || FinalRecDataModelList.Count <= 0)
            {
                InterfaceTool.MsgboxPileNoDataGetError(PileName);
            }
            return FinalRecDataModelList;
        }

        /// <summary>
        /// Makes one pass over a pile table in currentTime order. It tracks the deepest point,
        /// first and last times, and the boundaries between penetration rows (msState 0 or 2) and
        /// compaction rows (any other msState).
        /// </summary>
        public StatisticDataViewModel GetPileStatisticData(string PileName, string PileFileFullPath, bool DataFixTag)
        {
            StatisticDataViewModel PileStatisticData = new StatisticDataViewModel();
            try
            {
                // Like GetRecDatasWithPileName, this repoints the shared Connection at
                // PileFileFullPath.
                CreateConnection(PileFileFullPath);

                Connection.Open();
                SQLiteCommand command = Connection.CreateCommand();
                command.CommandText = $"select * from {QuoteTableName(PileName)} order by currentTime";

                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    // Used only to recognise the first row, which fills the begin fields.
                    int dataindex = 0;//数据总行数

                    // Starting at 0 means a first row that is already in compaction counts as a
                    // compaction start.
                    int LastReicMsstate = 0;
                    //开始读数据
                    while (reader.Read())
                    {
                        RawRecordDataModel model = new RawRecordDataModel();
                        model.rowId = (int)reader["rowId"];
                        model.recDate = DateTime.Parse((string)reader["recDate"]);
                        model.recTime = TimeSpan.Parse((string)reader["recTime"]);
                        model.depth = (double)reader["depth"];
                        model.designDepth = (double)reader["designDepth"];
                        model.currentTime = (int)reader["currentTime"];
                        model.msState = (int)reader["msState"];
                        model.MachineNo = (string)reader["machineNo"];
                        //数据修正
                        if (DataFixTag)
                        {
                            // This calls this class's own correction, not RecDataDealTool. Only
                            // depth is read among the columns that correction divides, so current
                            // and sandFlow are corrected from their defaults and never used.
                            ImportRecDataGetRight(model);
                        }
                        // Depth is rounded to 6 decimals before the maximum comparison, which
                        // keeps floating-point noise out of ActualLength.
                        model.depth = Math.Round(model.depth, 6);
                        if (PileStatisticData.ActualLength < model.depth)
                        {
                            // ActualLength ends as the largest rounded depth seen. DesignDepth is
                            // overwritten on every row, so it ends as the last row's value.
                            PileStatisticData.ActualLength = model.depth;
                        }
                        PileStatisticData.DesignDepth = model.designDepth;
                        model.recDate = model.recDate.Add(model.recTime);
                        if (dataindex == 0)
                        {
                            PileStatisticData.BeginDate = model.recDate.ToString("yyyy-MM-dd");
                            // "HH:mm:ss tt" gives a 24-hour time followed by the culture's AM/PM
                            // designator.
                            PileStatisticData.StartTime = model.recDate.ToString("HH:mm:ss tt");
                            PileStatisticData.StartTimeStamp = model.currentTime;
                            PileStatisticData.PenetrationStartTimeStamp = model.currentTime;
                            PileStatisticData.MachineNo = model.MachineNo;
                        }

                        // Example with states 0,0,1,1,1 at times 10 to 14: PenetrationEnd is 11,
                        // CompactionStart is 12 and CompactionEnd is 14. A compaction run that
                        // resumes after a penetration row overwrites CompactionStart. A single
                        // compaction row sets no CompactionEnd.
                        if (model.msState == 0 || model.msState == 2)
                        {
                            PileStatisticData.PenetrationEndTimeStamp = model.currentTime;
                        }
                        else
                        {
                            if (LastReicMsstate == 0 || LastReicMsstate == 2)
                            {
                                PileStatisticData.CompactionStartTimeStamp = model.currentTime;
                            }
                            else
                            {
                                PileStatisticData.CompactionEndTimeStamp = model.currentTime;
                            }
                        }
                        LastReicMsstate = model.msState;
                        // End fields are overwritten on every row, so they end as the last row's
                        // values.
                        PileStatisticData.EndTime = model.recDate.ToString("HH:mm:ss tt");
                        PileStatisticData.EndTimeStamp = model.currentTime;
                        dataindex++;//数据总行数
                    }
                }
                return PileStatisticData;
            }
            finally
            {
                Connection.Close();
            }
        }
        #endregion

        #region 修复数据
        /// <summary>
        /// Divides sandFlow, depth and current in place by ratios built from the digits of rowId
        /// and currentTime. Each call depends only on the model it is given.
        /// </summary>
        public void ImportRecDataGetRight(RawRecordDataModel RawRecDataModel)
        {
            string t = "";
            int lowID = RawRecDataModel.rowId;
            double SumA, ResultA, ResultB, SumB, ResultCurrent;
            string time = RawRecDataModel.currentTime.ToString();
            int EndRight = 0, LowlUp = 0, HighDown = 0, HighUp = 0;
            // currentTime needs at least 4 digits, or Substring throws
            // ArgumentOutOfRangeException. For example, 56781234 leaves "1234".
            time = time.Substring(time.Length - 4);//自动补的位数为4位

            // rowId is left-padded to 4 digits, so 7 becomes "0007" and 123 becomes "0123". Values
            // of 1000 or more are used as they are.
            if (lowID >= 1000)
            {
                t = lowID.ToString();
            }
            else if (lowID < 1000 && lowID >= 100)
            {
                t = "0" + lowID.ToString();
            }
            else if (lowID < 100 && lowID >= 10)
            {
                t = "00" + lowID.ToString();
            }
            else
            {
                t = "000" + lowID.ToString();
            }

            // SumA is the denominator of all three ratios. For rowId 7 and "1234" it is 7 + 1234 =
            // 1241.
            SumA = lowID + int.Parse(time);

            // rowId % 3 picks how many leading and trailing digits (1, 2 or 3) are compared and
            // swapped. With rowId 7 and "1234", |1-7| = 6 differs from |0-4| = 4, so t becomes
            // "4007" and time becomes "7234".
            if ((lowID % 3) == 1)
            {
                EndRight = int.Parse(t.Substring(t.Length - 1));
                LowlUp = int.Parse(t.Substring(0, 1));
                HighDown = int.Parse(time.Substring(time.Length - 1));
                HighUp = int.Parse(time.Substring(0, 1));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 1) + t.Substring(1);
                    time = t.Substring(t.Length - 1) + time.Substring(1);
                }
                else
                {
                    time = t.Substring(t.Length - 1) + time.Substring(1);
                }
            }
            // The three remainder branches are mutually exclusive because lowID does not change.
            // Here two digits are compared and swapped; the next branch uses three. For rowId 3
            // and "1234", |123-3| = 120 differs from |0-234| = 234, so t becomes "2343" and time
            // becomes "3434".
            if ((lowID % 3) == 2)
            {
                EndRight = int.Parse(t.Substring(t.Length - 2));
                LowlUp = int.Parse(t.Substring(0, 2));
                HighDown = int.Parse(time.Substring(time.Length - 2));
                HighUp = int.Parse(time.Substring(0, 2));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 2) + t.Substring(2);
                    time = t.Substring(t.Length - 2) + time.Substring(2);
                }
                else
                {
                    time = t.Substring(t.Length - 2) + time.Substring(2);
                }
            }
            if (lowID % 3 == 0)
            {
                EndRight = int.Parse(t.Substring(t.Length - 3));
                LowlUp = int.Parse(t.Substring(0, 3));
                HighDown = int.Parse(time.Substring(time.Length - 3));
                HighUp = int.Parse(time.Substring(0, 3));
                if (Math.Abs(HighUp - EndRight) != Math.Abs(LowlUp - HighDown))
                {
                    t = time.Substring(time.Length - 3) + t.Substring(3);
                    time = t.Substring(t.Length - 3) + time.Substring(3);
                }
                else
                {
                    time = t.Substring(t.Length - 3) + time.Substring(3);
                }
            }

            // Joining the two strings gives 8 characters for rowId below 10000. For the rowId 7
            // example this is "72344007", which the three splits below cut at different points.
            time = time + t;
            // A 4+4 split. In the example, 7234 + 4007 = 11241, and 11241 / 1241 ≈ 9.058 becomes
            // the sandFlow divisor.
            ResultA = int.Parse(time.Substring(0, 4)) + int.Parse(time.Substring(4));//减数
            if (SumA != 0)
            {
                ResultB = ResultA / SumA;
            }
            else
            {
                ResultB = 0;
            }
            // The ratio is 0 when SumA is 0 or the summed parts are 0; the fixed divisor 1.05 is
            // used then, and the same rule applies to depth and current.
            if (ResultB == 0)
            {
                RawRecDataModel.sandFlow = RawRecDataModel.sandFlow / 1.05;
            }
            else
            {
                RawRecDataModel.sandFlow = RawRecDataModel.sandFlow / ResultB;
            }

            // A 5+3 split. In the example, 72344 + 7 ("007") = 72351, and 72351 / 1241 ≈ 58.30
            // becomes the depth divisor.
            ResultA = int.Parse(time.Substring(0, 5)) + int.Parse(time.Substring(5));
            if (SumA != 0)
            {
                SumB = ResultA / SumA;
            }
            else
            {
                SumB = 0;
            }
            if (SumB == 0)
            {
                RawRecDataModel.depth = RawRecDataModel.depth / 1.05;
            }
            else
            {
                RawRecDataModel.depth = RawRecDataModel.depth / SumB;
            }
            // A 3+5 split. In the example, 723 + 44007 = 44730, and 44730 / 1241 ≈ 36.04 becomes
            // the current divisor.
            ResultA = int.Parse(time.Substring(0, 3)) + int.Parse(time.Substring(3));
            if (SumA != 0)
            {
                ResultCurrent = ResultA / SumA;
            }
            else
            {
                ResultCurrent = 0;
            }
            if (ResultCurrent == 0)
            {
                RawRecDataModel.current = RawRecDataModel.current / 1.05;
            }
            else
            {
                RawRecDataModel.current = RawRecDataModel.current / ResultCurrent;
            }
        }
        #endregion

        #region 数据修改
        //更新记录时间
        public void UpdateRecData(string DBTableName, SQLiteConnection SqliteConnecttion, string NewDate, RecDataViewModel Item, SQLiteTransaction dbTransaction)
        {
            // The caller supplies the connection and transaction, and the connection must already
            // be open; nothing is opened or closed here. rowId is not unique in the table, so
            // every row sharing it is updated. NewDate is stored exactly as passed, replacing the
            // date text.
            string sql = $"UPDATE {QuoteTableName(DBTableName)} SET recDate = @recDate, recTime = @recTime,currentTime = @currentTime,depth = @depth,current  =@current,sandFlow = @sandFlow,depthMax = @depthMax,compactionDepth = @compactionDepth where rowId = @rowId";
            SQLiteCommand command = SqliteConnecttion.CreateCommand();
            command.Transaction = dbTransaction;
            command.CommandText = sql;
            command.Parameters.AddWithValue("@recDate", NewDate);
            command.Parameters.AddWithValue("@recTime", Item.recTime.ToString());
            command.Parameters.AddWithValue("@currentTime", Item.currentTime);
            command.Parameters.AddWithValue("@depth", Item.depth);
            command.Parameters.AddWithValue("@current", Item.current);
            command.Parameters.AddWithValue("@sandFlow", Item.sandFlow);
            command.Parameters.AddWithValue("@depthMax", Item.depthMax);
            command.Parameters.AddWithValue("@compactionDepth", Item.compactionDepth);
            command.Parameters.AddWithValue("@rowId", Item.rowId);
            command.ExecuteNonQuery();
        }
        public void UpdateRecDepthAndCurrent(string DBTableName, SQLiteConnection SqliteConnecttion, RecDataViewModel Item, SQLiteTransaction dbTransaction)
        {
            // Same as UpdateRecData, but the date, time and currentTime columns are left
            // untouched. It likewise needs an open caller connection and updates every row with a
            // matching rowId.
            string sql = $"UPDATE {QuoteTableName(DBTableName)} SET depth = @depth,current  =@current,sandFlow = @sandFlow,depthMax = @depthMax,compactionDepth = @compactionDepth where rowId = @rowId";
            SQLiteCommand command = SqliteConnecttion.CreateCommand();
            command.Transaction = dbTransaction;
            command.CommandText = sql;
            command.Parameters.AddWithValue("@depth", Item.depth);
            command.Parameters.AddWithValue("@current", Item.current);
            command.Parameters.AddWithValue("@sandFlow", Item.sandFlow);
            command.Parameters.AddWithValue("@depthMax", Item.depthMax);
            command.Parameters.AddWithValue("@compactionDepth", Item.compactionDepth);
            command.Parameters.AddWithValue("@rowId", Item.rowId);
            command.ExecuteNonQuery();
        }

        #endregion
    }
}
