/*
 * Helpers that work with SQL Server, SQL Server Compact and OLE DB sources through ADO.NET,
 * picking the provider at each call from a server-type string, usually compared in upper case.
 * Some create a database file on the local SQL Express user instance, run table scripts against it
 * or bulk-copy a table between servers, while GetDataTable fetches one row at a time for first,
 * next, previous and last navigation. ExecuteIM and ExecuteIMN assemble INSERT, UPDATE and DELETE
 * statements from a DataTable whose rows carry FldName and FldVal, usually filled by ReturnDataRow
 * or ReturnDataRowN, turning each FldName into both a column name and an @-parameter. The class
 * has no fields, and each method that reaches a database opens its own connection, or the
 * command's, and closes it before returning.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.IO;
using Microsoft.VisualBasic;

namespace Delved
{
    public class Sql
    {
        public Sql()
        {
        }

        /// <summary>
        /// Returns true only when a SqlConnection built from _ConnStr opens and closes; any
        /// exception, including a malformed connection string, becomes false. For "COMPACT" in any
        /// case nothing is tried and the result is false. A null _For throws at ToUpper, before the
        /// try block.
        /// </summary>
        public static bool TestSQLConn(string _For, string _ConnStr)
        {
            bool blnReturn = false;
            _For = _For.ToUpper();
            try
            {
                if (_For != "COMPACT")
                {
                    SqlConnection conn = new SqlConnection(_ConnStr);
                    conn.Open();
                    conn.Close();
                    blnReturn = true;
                }
            }
            catch (Exception)
            {
            }
            return blnReturn;
        }

        /// <summary>
        /// Only "SQLEXPRESS", in any case, does anything; every other server type returns without a
        /// message.
        /// </summary>
        public static void CreateMDF(string _ServerType, string _Path, string _FileName)
        {
            _ServerType = _ServerType.ToUpper();
            if (_ServerType.ToUpper() == "SQLEXPRESS")
                CreateSqlExpressDatabase(_Path, _FileName);
        }

        /// <summary>
        /// Null credentials become empty strings before they are joined into the connection string;
        /// as in CreateMDF, only "SQLEXPRESS" is acted on.
        /// </summary>
        public static void CreateTBL(string _ServerType, string _Path, string _FileName, string _UN, string _PW, string _TableStru)
        {
            if (_UN == null)
                _UN = "";
            if (_PW == null)
                _PW = "";
            _ServerType = _ServerType.ToUpper();
            if (_ServerType == "SQLEXPRESS")
                CreateTableInExpressDatabase(_Path, _FileName, _UN, _PW, _TableStru);
        }

        /// <summary>
        /// The database is named after the file name without its extension and is created while
        /// connected to tempdb on the .\sqlexpress user instance. It is then detached, leaving the
        /// .MDF free at the given path. _filePath is joined directly to the name, so it must end
        /// with a separator: "C:\Data\" and "Shop.mdf" give database Shop and file
        /// C:\Data\Shop.MDF.
        /// </summary>
        private static void CreateSqlExpressDatabase(string _filePath, string _filename)
        {
            string dbName = Path.GetFileNameWithoutExtension(_filename);
            string connStr = "Data Source=.\\sqlexpress;Initial Catalog=tempdb;Integrated Security=true;User Instance=True;";
            // Single quotes in the path are doubled so the file name stays inside its string
            // literal.
            string strSql = "CREATE DATABASE " + dbName.Trim() + " ON PRIMARY(Name=" + dbName + ", filename = '" + (_filePath + dbName.Trim()).Replace("'", "''") + ".MDF')";

            SqlConnection conn = new SqlConnection(connStr);
            if (conn.State != ConnectionState.Open)
                conn.Open();
            try
            {
                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.ExecuteNonQuery();

                // The same command is reused, so its text is replaced and the name goes in as a
                // parameter. The second argument of sp_detach_db is skipchecks, and 'true' skips
                // UPDATE STATISTICS before the detach.
                cmd.CommandText = "EXEC sp_detach_db @dbname, 'true'";
                cmd.Parameters.AddWithValue("@dbname", dbName);
                // The connection is still open after the CREATE, so this check normally does
                // nothing.
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Attaches the .MDF at _filePath + _filename and runs _TableStru as a single batch.
        /// Because Integrated Security is true, SqlClient logs in with the Windows account and
        /// ignores User ID and Password. The connection opens before the try block, so connection
        /// failures propagate to the caller.
        /// </summary>
        private static void CreateTableInExpressDatabase(string _filePath, string _filename, string _UN, string _PW, string _TableStru)
        {
            string connStr = "Data Source=.\\sqlexpress;AttachDbFilename=" + _filePath + _filename + ";User ID=" + _UN + ";Password=" + _PW + ";Integrated Security=true;User Instance=True";

            SqlConnection conn = new SqlConnection(connStr);
            if (conn.State != ConnectionState.Open)
                conn.Open();
            SqlCommand cmd = new SqlCommand(_TableStru, conn);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // A SqlException is shown in a message box and swallowed, so the caller gets no
                // sign that the script failed.
                Interaction.MsgBox(ex.Message.ToString(), MsgBoxStyle.OkOnly, null);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Streams every row of the source table into the table of the same name on the destination
        /// server, and that table must already exist. With no column mappings set, SqlBulkCopy
        /// matches columns by ordinal position.
        /// </summary>
        public static void CopyTable(string _sourceConnectionString, string _destinationConnectionString, string _tablename)
        {
            using (SqlConnection source = new SqlConnection(_sourceConnectionString))
            {
                // Closing brackets are doubled so the name stays a single bracketed identifier,
                // while DestinationTableName receives the raw name.
                string strSql = string.Format("SELECT * FROM [{0}]", _tablename.Replace("]", "]]"));
                SqlCommand cmd = new SqlCommand(strSql, source);
                source.Open();
                IDataReader reader = cmd.ExecuteReader();
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(_destinationConnectionString))
                {
                    bulkCopy.DestinationTableName = _tablename;
                    bulkCopy.WriteToServer(reader);
                }
            }
        }

        /// <summary>
        /// Instance method, unlike the rest of the class. The command must already have a closed
        /// connection. It is opened, the adapter fills the table and the connection is closed in
        /// finally.
        /// </summary>
        public DataTable GetData11Table(SqlCommand cmd)
        {
            SqlDataAdapter da = new SqlDataAdapter();
            DataTable dt = new DataTable();
            try
            {
                cmd.Connection.Open();
                da.SelectCommand = cmd;
                da.Fill(dt);
                return dt;
            }
            catch (SqlException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // Exceptions other than SqlException are replaced by a plain Exception carrying
                // only the message, so the original type and stack trace are lost.
                throw new Exception(ex.Message);
            }
            finally
            {
                cmd.Connection.Close();
                da.Dispose();
            }
        }

        public static DataTable GetDataTable(string _ServerType, string _SelectStr, string _For, string _TableName, string _OrdFldName, string _ConStr, string _CompFldName, string _CompValue, string _Filter = "")
        {
            string strSql = "";
            bool useCompValue = false;

            if (_SelectStr.Equals(""))
            {
                if (_For.ToUpper() == "FIRST")
                {
                    strSql = "SELECT TOP(1) * FROM " + _TableName + (_Filter.Trim().Length > 0 ? " WHERE " + _Filter : "") + " ORDER BY " + _OrdFldName;
                }
                else if (_For.ToUpper() == "NEXT")
                {
                    // The nearest following row comes back only when _CompFldName and _OrdFldName
                    // sort alike, typically when they are the same column.
                    strSql = "SELECT TOP(1) * FROM " + _TableName + " WHERE (" + _CompFldName + " > @CompValue) " + (_Filter.Trim().Length > 0 ? "AND " + _Filter : "") + " ORDER BY " + _OrdFldName;
                    useCompValue = true;
                }
                else if (_For.ToUpper() == "PREV")
                {
                    // Descending order makes TOP(1) return the closest smaller value rather than
                    // the smallest one.
                    strSql = "SELECT TOP(1) * FROM " + _TableName + " WHERE (" + _CompFldName + " < @CompValue) " + (_Filter.Trim().Length > 0 ? "AND " + _Filter : "") + " ORDER BY " + _OrdFldName + " DESC";
                    useCompValue = true;
                }
                else if (_For.ToUpper() == "LAST")
                {
                    strSql = "SELECT TOP(1) * FROM " + _TableName + (_Filter.Trim().Length > 0 ? " WHERE " + _Filter : "") + " ORDER BY " + _OrdFldName + " DESC";
                }
                else
                {
                    strSql = "SELECT TOP(1) * FROM " + _TableName + " WHERE " + _For + " ORDER BY " + _OrdFldName;
                }
            }
            else
            {
                strSql = _SelectStr;
            }

            DataTable dt = new DataTable();
            DbConnection conn;
            // "O" picks OLE DB, "COMPACT" picks SQL Server Compact, and anything else gets a
            // SqlConnection. The try block below handles only COMPACT, SQL and O, so a type such
            // as "SQLEXPRESS" opens nothing and returns an empty table.
            if (_ServerType.ToUpper() == "O")
                conn = new OleDbConnection(_ConStr);
            else if (_ServerType.ToUpper().Equals("COMPACT"))
                conn = new SqlCeConnection(_ConStr);
            else
                conn = new SqlConnection(_ConStr);

            try
            {
                if (_ServerType.ToUpper().Equals("COMPACT"))
                {
                    conn.Open();
                    SqlCeCommand cmd = new SqlCeCommand(strSql, (SqlCeConnection)conn);
                    if (useCompValue)
                        cmd.Parameters.AddWithValue("@CompValue", _CompValue ?? "");
                    SqlCeDataReader reader = cmd.ExecuteReader();
                    dt.Load(reader, LoadOption.OverwriteChanges);
                }
                else if (_ServerType.ToUpper() == "SQL")
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(strSql, (SqlConnection)conn);
                    if (useCompValue)
                        cmd.Parameters.AddWithValue("@CompValue", _CompValue ?? "");
                    SqlDataReader reader = cmd.ExecuteReader();
                    dt.Load(reader, LoadOption.OverwriteChanges);
                }
                else if (_ServerType.ToUpper() == "O")
                {
                    conn.Open();
                    OleDbCommand cmd = new OleDbCommand(strSql, (OleDbConnection)conn);
                    if (useCompValue)
                        cmd.Parameters.AddWithValue("@CompValue", _CompValue ?? "");
                    OleDbDataReader reader = cmd.ExecuteReader();
                    dt.Load(reader, LoadOption.OverwriteChanges);
                }
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return dt;
        }

        /// <summary>
        /// Creates a row with _dt's schema but does not add it, so the caller must add it to
        /// _dt.Rows. _dt needs FldName and FldVal columns. For type "I" an empty value becomes "0".
        /// Because &amp; evaluates both sides, a null _FldValue throws for every type.
        /// </summary>
        public static DataRow ReturnDataRow(DataTable _dt, string _FldName, string _FldValue, string _FldType = "S")
        {
            DataRow dr = _dt.NewRow();
            dr["FldName"] = _FldName;
            if (_FldType == "I" & _FldValue.Equals(""))
                _FldValue = "0";
            dr["FldVal"] = _FldValue;
            return dr;
        }

        /// <summary>
        /// _FldType holds a SqlDbType value as a double. Empty Int, Float and Date values become 0,
        /// 0 and DateTime.MinValue, and the default 12 matches none of these, so the empty string
        /// passes through. Value and type are both stored as text, so _dt also needs a FldType
        /// column. For example, type 8 (Int) with "" stores "0" and "8".
        /// </summary>
        public static DataRow ReturnDataRowN(DataTable _dt, string _FldName, object _FldValue, double _FldType = 12d)
        {
            DataRow dr = _dt.NewRow();
            dr["FldName"] = _FldName;
            if (_FldType == (double)SqlDbType.Int & _FldValue.Equals(""))
                _FldValue = 0;
            else if (_FldType == (double)SqlDbType.Float & _FldValue.Equals(""))
                _FldValue = 0d;
            else if (_FldType == (double)SqlDbType.Date & _FldValue.Equals(""))
                _FldValue = DateTime.MinValue;
            // A DateTime.MinValue stored here is formatted with the current culture.
            dr["FldVal"] = _FldValue.ToString();
            dr["FldType"] = _FldType.ToString();
            return dr;
        }

        /// <summary>
        /// _Type "A", "M" or "D" (case-sensitive) builds an insert, update or delete, and any other
        /// value leaves the statement empty. The provider is chosen by _Type being "O" here, but
        /// execution below depends on _ServerType. It returns the affected-row count as text, or
        /// "Error" when _ServerType is neither SQL nor COMPACT, while exceptions propagate.
        /// </summary>
        public static string ExecuteIMN(string _ServerType, string _TableName, ref DataTable _DT, string _conn, string _Type, string _where = "")
        {
            string strReturn = "Error";
            string strSql = "";
            string strSqlFld = "";
            string strSqlVal = "";

            DbConnection conn;
            if (_Type.ToUpper() == "O")
                conn = new OleDbConnection(_conn);
            else if (_ServerType.ToUpper().Equals("COMPACT"))
                conn = new SqlCeConnection(_conn);
            else
                conn = new SqlConnection(_conn);

            try
            {
                if (_Type.Equals("A"))
                {
                    strSqlFld = "INSERT " + _TableName + "(";
                    strSqlVal = "VALUES (";
                    foreach (DataRow drFld in _DT.Rows)
                    {
                        strSqlFld = strSqlFld + drFld["FldName"] + ",";
                        strSqlVal = strSqlVal + "@" + drFld["FldName"] + ",";
                    }

                    // Appending ")" and replacing ",)" removes the trailing comma. Rows Name and
                    // Qty give INSERT Item(Name,Qty) VALUES (@Name,@Qty).
                    strSqlFld = Strings.Replace(strSqlFld + ")", ",)", ")", 1, -1, CompareMethod.Binary);
                    strSqlVal = Strings.Replace(strSqlVal + ")", ",)", ")", 1, -1, CompareMethod.Binary);
                    strSql = strSqlFld + " " + strSqlVal;
                }
                else if (_Type.Equals("M"))
                {
                    strSqlFld = "UPDATE " + _TableName + " SET ";
                    foreach (DataRow drFld in _DT.Rows)
                        strSqlFld = strSqlFld + drFld["FldName"] + " = @" + drFld["FldName"] + ", ";
                    // Trim removes the trailing space so the last character is the comma that Mid
                    // then drops, giving UPDATE Item SET Name = @Name, Qty = @Qty. An empty _where
                    // updates every row.
                    strSql = strSqlFld.Trim();
                    if (Strings.Right(strSql, 1).CompareTo(",") == 0)
                        strSql = Strings.Mid(strSql, 1, strSql.Length - 1);
                    if (_where.Trim().Length > 0)
                        strSql = strSql + " WHERE " + _where;
                }
                else if (_Type.Equals("D"))
                {
                    // With an empty _where, every row in the table is deleted.
                    strSql = "DELETE " + _TableName;
                    if (_where.Trim().Length > 0)
                        strSql = strSql + " WHERE " + _where;
                }

                if (_ServerType.ToUpper().Trim() == "SQL")
                {
                    SqlCommand cmd = new SqlCommand(strSql, (SqlConnection)conn);
                    // Every row becomes a parameter in each mode, so in a DELETE the rows only
                    // supply values that _where can reference as @FldName.
                    foreach (DataRow drFld in _DT.Rows)
                    {
                        // FldVal from ReturnDataRow or ReturnDataRowN is a string, so the
                        // parameter is typed as text and the server converts it to the column
                        // type.
                        cmd.Parameters.AddWithValue("@" + drFld["FldName"], drFld["FldVal"]);
                    }
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    strReturn = cmd.ExecuteNonQuery().ToString();
                }
                else if (_ServerType.ToUpper().Trim() == "COMPACT")
                {
                    SqlCeCommand cmd = new SqlCeCommand(strSql, (SqlCeConnection)conn);
                    foreach (DataRow drFld in _DT.Rows)
                    {
                        cmd.Parameters.AddWithValue("@" + drFld["FldName"], drFld["FldVal"]);
                    }
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    strReturn = cmd.ExecuteNonQuery().ToString();
                }
            }
            finally
            {
                // The connection is closed here but not disposed.
                if (conn.State != ConnectionState.Closed)
                    conn.Close();
            }
            return strReturn;
        }

        /// <summary>
        /// Builds the same statements as ExecuteIMN, but creates the connection inside the matching
        /// server branch, so no OLE DB path exists. An unknown server type returns "Error" without
        /// connecting. The connection opens before try, so a failed open has nothing to close.
        /// </summary>
        public static string ExecuteIM(string _ServerType, string _TableName, ref DataTable _DT, string _conn, string _Type, string _where = "")
        {
            string strReturn = "Error";
            string strSql = "";
            string strSqlFld = "";
            string strSqlVal = "";

            if (_Type.Equals("A"))
            {
                strSqlFld = "INSERT " + _TableName + "(";
                strSqlVal = "VALUES (";
                foreach (DataRow drFld in _DT.Rows)
                {
                    strSqlFld = strSqlFld + drFld["FldName"] + ",";
                    strSqlVal = strSqlVal + "@" + drFld["FldName"] + ",";
                }

                strSqlFld = Strings.Replace(strSqlFld + ")", ",)", ")", 1, -1, CompareMethod.Binary);
                strSqlVal = Strings.Replace(strSqlVal + ")", ",)", ")", 1, -1, CompareMethod.Binary);
                strSql = strSqlFld + " " + strSqlVal;
            }
            else if (_Type.Equals("M"))
            {
                strSqlFld = "UPDATE " + _TableName + " SET ";
                foreach (DataRow drFld in _DT.Rows)
                    strSqlFld = strSqlFld + drFld["FldName"] + " = @" + drFld["FldName"] + ", ";
                strSql = strSqlFld.Trim();
                if (Strings.Right(strSql, 1).CompareTo(",") == 0)
                    strSql = Strings.Mid(strSql, 1, strSql.Length - 1);
                if (_where.Trim().Length > 0)
                    strSql = strSql + " WHERE " + _where;
            }
            else if (_Type.Equals("D"))
            {
                strSql = "DELETE " + _TableName;
                if (_where.Trim().Length > 0)
                    strSql = strSql + " WHERE " + _where;
            }

            if (_ServerType.ToUpper().Trim() == "SQL")
            {
                SqlConnection cnn = new SqlConnection(_conn);
                SqlCommand cmd = new SqlCommand(strSql, cnn);
                foreach (DataRow drFld in _DT.Rows)
                    cmd.Parameters.AddWithValue("@" + drFld["FldName"], drFld["FldVal"]);
                if (cnn.State == ConnectionState.Closed)
                    cnn.Open();
                try
                {
                    strReturn = cmd.ExecuteNonQuery().ToString();
                }
                finally
                {
                    cnn.Close();
                }
            }
            else if (_ServerType.ToUpper().Trim() == "COMPACT")
            {
                SqlCeConnection cnn = new SqlCeConnection(_conn);
                SqlCeCommand cmd = new SqlCeCommand(strSql, cnn);
                foreach (DataRow drFld in _DT.Rows)
                    cmd.Parameters.AddWithValue("@" + drFld["FldName"], drFld["FldVal"]);
                if (cnn.State == ConnectionState.Closed)
                    cnn.Open();
                try
                {
                    strReturn = cmd.ExecuteNonQuery().ToString();
                }
                finally
                {
                    cnn.Close();
                }
            }
            return strReturn;
        }

        /// <summary>
        /// Runs a non-query and returns the affected-row count as text, or -1 for a SELECT. Any
        /// exception is caught and its full ToString text is returned instead, so callers must tell
        /// results apart by content. "O" opens an OLE DB connection but runs no command, so it
        /// returns "Error". "SQLEXPRESS" falls through to a SqlConnection.
        /// </summary>
        public static string ExecuteQuery(string _Type, string _strSQL, string _conn)
        {
            string strReturn = "Error";

            DbConnection conn;
            if (_Type.ToUpper() == "O")
                conn = new OleDbConnection(_conn);
            else if (_Type.ToUpper().Equals("COMPACT"))
                conn = new SqlCeConnection(_conn);
            else
                conn = new SqlConnection(_conn);

            try
            {
                conn.Open();
                if (_Type.ToUpper().Trim() == "SQL")
                {
                    SqlCommand cmd = new SqlCommand(_strSQL, (SqlConnection)conn);
                    strReturn = cmd.ExecuteNonQuery().ToString();
                }
                else if (_Type.ToUpper().Trim() == "SQLEXPRESS")
                {
                    SqlCommand cmd = new SqlCommand(_strSQL, (SqlConnection)conn);
                    strReturn = cmd.ExecuteNonQuery().ToString();
                }
                else if (_Type.ToUpper().Trim() == "COMPACT")
                {
                    SqlCeCommand cmd = new SqlCeCommand(_strSQL, (SqlCeConnection)conn);
                    // The connection was already opened above, so this check does not fire.
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();
                    strReturn = cmd.ExecuteNonQuery().ToString();
                }
            }
            catch (Exception ex)
            {
                strReturn = ex.ToString();
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return strReturn;
        }
    }
}
