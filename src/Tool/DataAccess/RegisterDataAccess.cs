/*
 * Checks and registers a machine, identified by its mac code, against a MySQL database. The
 * constructor builds one pooled MySqlConnection that every method opens at the start and closes in
 * finally, so calls on one instance must not overlap. VerifyDuplicatedName looks for an SNUser
 * with that name, VerifyMacCode finds the EMSInfo row and reports its id, and InsertNewUser adds
 * the SNUser and writes its new id back to EMSInfo in one transaction. Every failure is shown in a
 * message box and returned as false, with CurrentLCId choosing English or Chinese text for
 * connection errors.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using System.Windows.Forms;

namespace DataAnalysis.Tool.DataAccess
{
    public class RegisterDataAccess
    {
        /// <summary>
        /// Shared by all methods; opened and closed within each call.
        /// </summary>
        private MySqlConnection Connection;

        /// <summary>
        /// Windows locale id that picks the message language: 1033 gives English text, 2052
        /// Chinese.
        /// </summary>
        private int CurrentLCId;

        public RegisterDataAccess(int CurrentLCId)
        {
            MySqlConnectionStringBuilder conn_string;
            conn_string = MySqlConnectionStringCreate("db.example", 3306,
                "app_db");
            Connection = new MySqlConnection(conn_string.ConnectionString);
            this.CurrentLCId = CurrentLCId;
        }

        #region 根据机器mac，检查用户是否已经存在
        /// <summary>
        /// 检查用户是否存在
        /// </summary>
        public bool VerifyDuplicatedName(String TPCMacCode)
        {
            // True when at least one SNUser row has this name.
            bool bResult = false;
            String strSql = "select * from SNUser where name = @name";
            MySqlCommand Command = new MySqlCommand(strSql, Connection);
            Command.Parameters.AddWithValue("@name", TPCMacCode);
            try
            {
                Connection.Open();
                MySqlDataReader DataReader = Command.ExecuteReader();
                if (DataReader.HasRows)
                {
                    bResult = true;
                }

                return bResult;
            }
            catch (Exception e)
            {
                string strMessage = e.Message;
                string strTemp = "";
                // A message containing "host" after its first character is treated as a connection
                // failure and shown as a short localized text; any other error shows the full
                // exception.
                if (strMessage.IndexOf("host") > 0)
                {
                    switch (CurrentLCId)
                    {
                        case 1033:
                            strTemp = "Unable to connect to server";
                            break;
                        case 2052:
                            strTemp = "无法连接服务器";
                            break;
                    }

                    MessageBox.Show(strTemp);
                }
                else
                {
                    MessageBox.Show(e.ToString());
                }

                // Errors return false, the same result as finding no matching row.
                return false;
            }
            finally
            {
                Connection.Close();
            }
        }
        #endregion


        #region 检查主机码是否存在
        /// <summary>
        /// 检查主机码是否存在
        /// </summary>
        public bool VerifyMacCode(String TPCMacCode, out int EMSInfoId)
        {
            bool bReturn = false;
            int EmsInfoId = 0;
            String strSql = "select * from EMSInfo where TPCMacCode = @macCode";
            MySqlCommand Command = new MySqlCommand(strSql, Connection);
            Command.Parameters.AddWithValue("@macCode", TPCMacCode);
            try
            {
                Connection.Open();
                MySqlDataReader DataReader = Command.ExecuteReader();
                if (DataReader.HasRows)
                {
                    // Only the first matching row is read, and its first column, by position in
                    // the select * result, becomes the id.
                    DataReader.Read();
                    EmsInfoId = DataReader.GetInt32(0);
                    bReturn = true;
                }

                // The out id is 0 when no row matches and also on error, since it must be assigned
                // on every path.
                EMSInfoId = EmsInfoId;
                return bReturn;
            }
            catch (Exception e)
            {
                string strMessage = e.Message;
                string strTemp = "";
                if (strMessage.IndexOf("host") > 0)
                {
                    switch (CurrentLCId)
                    {
                        case 1033:
                            strTemp = "Unable to connect to server";
                            break;
                        case 2052:
                            strTemp = "无法连接服务器";
                            break;
                    }

                    MessageBox.Show(strTemp);
                }
                else
                {
                    MessageBox.Show(e.ToString());
                }

                EMSInfoId = EmsInfoId;
                return false;
            }
            finally
            {
                Connection.Close();
            }
        }
        #endregion

        /// <summary>
        /// Registers the mac code as a new SNUser linked to the given EMSInfo id, then stores the
        /// new user's id on the EMSInfo row with that mac code; both writes commit together or
        /// neither does. Returns true only after Commit.
        /// </summary>
        public bool InsertNewUser(String TPCMacCode, int EmsInfoId)
        {
            bool bTemp = false;
            MySqlTransaction tran = null;
            string password = TPCMacCode;
            try
            {
                Connection.Open();
                // The connection is opened first because BeginTransaction needs an open
                // connection.
                tran = Connection.BeginTransaction();
                String strSql = "insert into SNUser " +
                                "(name,pw1,pw2,emsinfoid,state,machineCode1Path,machineCode2Path) " +
                                "values(@name,@pw1,@pw2,@emsInfoId,1,'','')";
                MySqlCommand mySqlCommand = new MySqlCommand(strSql, Connection);
                mySqlCommand.Parameters.AddWithValue("@name", TPCMacCode);
                mySqlCommand.Parameters.AddWithValue("@pw1", password);
                mySqlCommand.Parameters.AddWithValue("@pw2", TPCMacCode);
                mySqlCommand.Parameters.AddWithValue("@emsInfoId", EmsInfoId);
                mySqlCommand.ExecuteNonQuery();
                // Auto-increment id of the row just inserted, used as EMSInfo.UserId by the update
                // below.
                System.Int64 LastInsertId = mySqlCommand.LastInsertedId;

                strSql = "update EMSInfo set UserId = @userId " +
                         "where TPCMacCode = @macCode";
                mySqlCommand = new MySqlCommand(strSql, Connection);
                mySqlCommand.Parameters.AddWithValue("@userId", LastInsertId);
                mySqlCommand.Parameters.AddWithValue("@macCode", TPCMacCode);
                mySqlCommand.ExecuteNonQuery();
                tran.Commit();
                bTemp = true;
                return bTemp;
            }
            catch (Exception e)
            {
                // tran is still null if Open or BeginTransaction threw, hence the null-conditional
                // rollback.
                tran?.Rollback();
                string strMessage = e.Message;
                string strTemp = "";
                if (strMessage.IndexOf("host") > 0)
                {
                    switch (CurrentLCId)
                    {
                        case 1033:
                            strTemp = "Unable to connect to server";
                            break;
                        case 2052:
                            strTemp = "无法连接服务器";
                            break;
                    }

                    MessageBox.Show(strTemp);
                }
                else
                {
                    MessageBox.Show(e.ToString());
                }

                return false;
            }
            finally
            {
                // The transaction is disposed before the connection is closed.
                tran?.Dispose();
                Connection.Close();
            }
        }


        /// <summary>
        /// 根据网络地址，服务器端口，数据库名称生成数据库连接字符串
        /// </summary>
        /// <param name="NetAddress">网络地址</param>
        /// <param name="PortNum">端口</param>
        /// <param name="DatabaseName">数据库名</param>
        private static MySqlConnectionStringBuilder MySqlConnectionStringCreate(String NetAddress, uint PortNum,
            String DatabaseName)
        {
            MySqlConnectionStringBuilder mySqlCsStrBuilder = new MySqlConnectionStringBuilder();
            mySqlCsStrBuilder.UserID = "DB_USER";
            mySqlCsStrBuilder.Password = "DB_PASSWORD";
            mySqlCsStrBuilder.Server = NetAddress;
            mySqlCsStrBuilder.Database = DatabaseName;
            mySqlCsStrBuilder.Port = PortNum;
            // Uses TLS when the server offers it and falls back to an unencrypted link otherwise.
            mySqlCsStrBuilder.SslMode = MySqlSslMode.Preferred;
            // The pool is kept per connection string, so every instance built with these settings
            // shares between 10 and 20 connections.
            mySqlCsStrBuilder.MaximumPoolSize = 20;
            mySqlCsStrBuilder.MinimumPoolSize = 10;
            return mySqlCsStrBuilder;
        }
    }
}
