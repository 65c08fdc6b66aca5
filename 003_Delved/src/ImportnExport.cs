/*
 * Copies the rows of an Excel worksheet into a SQL Server table. ImportFromExcelBulk opens the
 * workbook through the Jet OLE DB provider with the connection string from BuildXLConnString,
 * reads the named sheet, can empty the target table through ClearPreviouRecord, and streams the
 * open reader into SqlBulkCopy. The delete runs on its own SQL connection after the reader is open
 * and before any rows are written. BuildSQLConnString separately assembles a SQL Server connection
 * string that uses a SQL login.
 */
using System;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Data.OleDb ;
using System.Net.Mail;

namespace Delved
{
    public class ImportnExport
    {
        private  SqlConnectionStringBuilder BuildSQLConnString()
        {
            var builder = new SqlConnectionStringBuilder();
            builder.DataSource = "dbhost.example";
            builder.InitialCatalog = "Khata";
            // The timeout is in seconds, so opening a connection may wait up to five minutes.
            builder.ConnectTimeout = 300;
            builder.IntegratedSecurity = false;
            builder.UserID = "<db-user>";
            builder.Password = "<db-password>";
            builder.PersistSecurityInfo = true ;
            return builder;
        }

        private OleDbConnectionStringBuilder BuildXLConnString(string DSource)
        {
            var builder = new OleDbConnectionStringBuilder();
            builder.Provider = "Microsoft.Jet.OLEDB.4.0";
            builder.DataSource = DSource;
            // Excel 8.0 reads .xls workbooks, HDR=Yes takes the first row as column names, and
            // IMEX=1 reads mixed-type columns as text.
            builder.Add("Extended Properties", "Excel 8.0;IMEX=1;HDR=Yes;");
            return builder;
        }
        public bool  ImportFromExcelBulk(string SQLTableName, string ExcelFile, string SheetName, string ConnStr, bool IsCleanPrevious)
        {
            bool result;
            string ExcelConnStr = BuildXLConnString(ExcelFile).ToString();
            string SqlConnStr = ConnStr;
            using (OleDbConnection xlsConn = new OleDbConnection(ExcelConnStr))
            {
                // Jet addresses a worksheet as its name plus a dollar sign, so SheetName "Data"
                // becomes SELECT * FROM [Data$].
                OleDbCommand xlsCommand = new OleDbCommand("SELECT * FROM [" + SheetName + "$]", xlsConn);
                xlsConn.Open();
                OleDbDataReader xlsReader = xlsCommand.ExecuteReader();
                // This call sits outside the try block, so a failed delete throws to the caller
                // instead of returning false.
                if (IsCleanPrevious) ClearPreviouRecord(SQLTableName, ConnStr);
                using (SqlBulkCopy bulkCopy = new SqlBulkCopy(SqlConnStr))
                {
                    try
                    {
                        bulkCopy.DestinationTableName = SQLTableName;
                        // No column mappings are added, so source columns go to destination
                        // columns by position.
                        bulkCopy.WriteToServer(xlsReader);
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        result = false;
                    }
                    finally
                    {
                        // The reader is closed here, before the using block disposes its
                        // connection.
                        if (!xlsReader.IsClosed) xlsReader.Close();
                    }
                }
            }

            return result;
        }

        private bool ClearPreviouRecord(String SQLTableName, String ConnStr)
        {
          bool result = false;
          using var sConn = new SqlConnection(ConnStr);
          // OBJECT_ID resolves the name, a missing table raises a severity 16 error that
          // ExecuteNonQuery throws as SqlException, and QUOTENAME lets the name act only as an
          // identifier.
          SqlCommand command = new SqlCommand(
              "DECLARE @id int; SET @id = OBJECT_ID(@table); " +
              "IF @id IS NULL RAISERROR('Invalid object name.', 16, 1) " +
              "ELSE BEGIN DECLARE @sql nvarchar(max); " +
              "SET @sql = N'Delete FROM ' + QUOTENAME(OBJECT_SCHEMA_NAME(@id)) + N'.' + QUOTENAME(OBJECT_NAME(@id)); " +
              "EXEC sp_executesql @sql; END", sConn);
          // A null name is sent as DBNull, OBJECT_ID returns NULL, and the error branch runs.
          command.Parameters.AddWithValue("@table", (object)SQLTableName ?? DBNull.Value);
          sConn.Open();
          command.ExecuteNonQuery();
          sConn.Close();
          return result;
        }
    }
}
