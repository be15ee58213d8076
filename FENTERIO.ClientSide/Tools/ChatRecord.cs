/*
 * Stores chat messages in a local SQLite file whose provider is loaded at runtime by reflection.
 * Messages are grouped under one ChatRecord row per pair of custom and user ids. The constructor
 * creates the file and both tables when the file is absent, and builds one connection and one
 * command that every method reuses. Open must be called before Add to set the ids; each query
 * opens the shared connection and closes it in a finally block.
 */
using System;
using System.Linq;

namespace FENTERIO.ClientSide.Tools
{
    using System.Data.Common;
    using System.IO;
    using System.Reflection;
    using System.Data;
    public class ChatRecord
    {
        /// <summary>
        /// Shared by every method: each opens it before running SQL and closes it afterwards.
        /// </summary>
        private DbConnection conn;
        /// <summary>
        /// Reused command; its text, parameters and connection are set again before each execution.
        /// </summary>
        private DbCommand comd;
        /// <summary>
        /// Kept so provider types such as the data adapter can be looked up by name later.
        /// </summary>
        private Assembly asm;
        private string file = "ChatDetail.db";
        private string path = Environment.CurrentDirectory;
        private string customid = string.Empty;
        private string usersid = string.Empty;
        public ChatRecord()
        {
            // Loaded by full path from the current directory, so the DLL must be there.
            asm = Assembly.LoadFile(path + @"\System.Data.SQLite.DLL");
            Type type = asm.GetType("System.Data.SQLite.SQLiteConnection");
            bool created = false;
            // Only a new file gets its tables; an existing file is used as it is.
            if (!System.IO.File.Exists(file))
            {
                // Invoked with a null target because it is called as a static method.
                MethodInfo create = type.GetMethod("CreateFile");
                create.Invoke(null, new string[] { file });
                created = true;
            }
            conn = Activator.CreateInstance(type) as DbConnection;
            conn.ConnectionString = "data source=" + file + ";password=admin";
            Type type2 = asm.GetType("System.Data.SQLite.SQLiteCommand");
            comd = Activator.CreateInstance(type2) as DbCommand;
            // Runs after the connection string is set, because CreateTable opens the connection.
            if (created)
            {
                CreateTable();
            }
        }

        /// <summary>
        /// Only stores the ids that Add uses; no connection is opened here.
        /// </summary>
        public void Open(string customid, string usersid)
        {
            this.customid = customid;
            this.usersid = usersid;
        }
        private void CreateTable()
        {
            conn.Open();
            // CR_ID holds a GUID string that ChatDetail rows point to through CD_CRID; SQLite
            // fills CD_ID because Add inserts null for it.
            string sql = "create table ChatRecord(CR_ID Text PRIMARY KEY , CR_CustomID Text,CR_UsersID Text)";
            string sql2 = "create table ChatDetail(CD_ID INTEGER PRIMARY KEY , CD_CRID Text, CD_Content Text,CD_DateTime Text,CD_Type INTEGER,CD_Speaker Text)";
            comd.CommandText = sql;
            comd.Connection = conn;
            comd.ExecuteNonQuery();
            comd.CommandText = sql2;
            comd.Connection = conn;
            comd.ExecuteNonQuery();
            CloseConn();
        }

        private void SetParameters(params object[] values)
        {
            // Cleared so that parameters from the previous command are not left bound.
            comd.Parameters.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = comd.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? string.Empty;
                comd.Parameters.Add(parameter);
            }
        }

        public bool Add(string content, string time,int type,string speaker)
        {
            try
            {
                string sql = "select * from ChatRecord where CR_CustomID=@p0 and CR_UsersID=@p1";
                // This helper opens and closes the connection itself, so the connection is opened
                // again after it returns.
                DataTable dt = GetDataTable(sql, customid, usersid);
                string crid = string.Empty;
                conn.Open();
                if (dt.Rows.Count > 0)
                {
                    // If several rows match, only the first row's id is used.
                    crid = dt.Rows[0]["CR_ID"].ToString();
                }
                else
                {
                    // No record exists for this pair, so a new GUID key is inserted before the
                    // detail row that refers to it.
                    crid = System.Guid.NewGuid().ToString();
                    string sql2 = "insert into ChatRecord values(@p0,@p1,@p2)";
                    comd.CommandText = sql2;
                    SetParameters(crid, customid, usersid);
                    comd.Connection = conn;
                    comd.ExecuteNonQuery();
                }
                // The text is stored as it was said; the values go in as parameters.
                string sql3 = "insert into ChatDetail Values(null,@p0,@p1,@p2,@p3,@p4)";
                comd.CommandText = sql3;
                SetParameters(crid, content, time, type, speaker);
                comd.Connection = conn;
                // Gives true only when the detail row was inserted; any exception gives false.
                if (comd.ExecuteNonQuery() > 0) return true;
                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                CloseConn();
            }
        }
        private void CloseConn()
        {
            if (conn != null) conn.Close();
        }
        public string Close()
        {
            if (conn != null) conn.Dispose();
            if (comd != null) comd.Dispose();
            return file;
        }
        public bool DelAllChatRecord()
        {
            // Removes the whole database file, including every record and detail.
            File.Delete(file);
            return true;
        }
        public bool DelChatRecord(string customid, string usersid)
        {
            try
            {
                // Details are deleted first, because the subquery needs the record row to find
                // CR_ID.
                string sql = "delete from ChatDetail where CD_CRID=(select CR_ID from ChatRecord where CR_CustomID=@p0 and CR_UsersID=@p1)";
                string sql2 = "delete from ChatRecord where CR_CustomID=@p2 and CR_UsersID=@p3";
                // Both statements run in one command text, which is why the ids are bound twice as
                // @p0 to @p3.
                comd.CommandText = sql + ";" + sql2;
                SetParameters(customid, usersid, customid, usersid);
                comd.Connection = conn;
                conn.Open();
                if (comd.ExecuteNonQuery() > 0)
                {
                    return true;
                }
                return false;
            }
            finally
            {
                CloseConn();
            }
        }
        private DataTable GetDataTable(string sql, params object[] values)
        {
            try
            {
                conn.Open();
                comd.CommandText = sql;
                SetParameters(values);
                comd.Connection = conn;
                // The adapter comes from the same loaded assembly as the connection and command.
                Type type = asm.GetType("System.Data.SQLite.SQLiteDataAdapter");
                DbDataAdapter adapter = Activator.CreateInstance(type) as DbDataAdapter;
                adapter.SelectCommand = comd;
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds.Tables[0];
            }
            finally
            {
                CloseConn();
            }
        }
        public DataTable GetDataTable(string customid,string usersid)
        {
            // Returns every message for the pair; a pair with no record gives an empty table.
            string sql = "select * from ChatDetail where CD_CRID=(select CR_ID from ChatRecord where CR_CustomID=@p0 and CR_UsersID=@p1)";
            return GetDataTable(sql, customid, usersid);
        }
    }
}
