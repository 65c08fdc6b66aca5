/*
 * Builds and runs SQL Server commands from loose strings: it creates and detaches an .MDF database
 * on the local SQL Express instance, bulk-copies a table, fills DataTables, and issues INSERT,
 * UPDATE or DELETE statements. For those statements, callers first build a name/value DataTable
 * with ReturnDataRow or ReturnDataRowN. Each row holds FldName and FldVal, plus FldType for the N
 * form. The table then goes to ExecuteIM or ExecuteIMN with a one-letter operation code.
 * Server-type strings are upper-cased before comparison, and results usually come back as strings
 * such as a row count, "Created" or exception text. No fields hold state; each database call
 * builds its own connection.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.IO;
using System.Web;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Delved
{
    /// <summary>
    /// Declares no fields; GiveMeADataTable and GiveMeADataSet are instance methods, so only they
    /// need an object, and every other member is static.
    /// </summary>
    public class DataBase
    {
        /// <summary>
        /// Dispatches on the upper-cased server type, so "SqlExpress" matches "SQLEXPRESS" and
        /// returns "Created" or exception text from the two-argument CreateDBSQLExp; "COMPACT" runs
        /// nothing and returns null; anything else returns a message string.
        /// </summary>
        public static String CreateDatabase(string _ServerType, string _Path, string _FileName)
        {
            String strReturn=null;
            // Upper-casing dereferences the argument, so a null server type throws
            // NullReferenceException before any branch.
            _ServerType = _ServerType.ToUpper();

            if (_ServerType.ToUpper() == "SQLEXPRESS") strReturn  = CreateDBSQLExp(_Path, _FileName); 
            else if (_ServerType.ToUpper() == "COMPACT") ;
             else  strReturn  = "_Server Type is Not Clear" ;
  

          
            return strReturn;
        }

       
          /// <summary>
          /// Both branches are empty, so after upper-casing _ServerType the method returns an empty
          /// string whatever the other arguments are.
          /// </summary>
          public static String CreateTable( string _ServerType,string _ConnStr, string _TableStru, String _OverWrite = "N") {
            String strReturn="";
            _ServerType = _ServerType.ToUpper();

            if (_ServerType == "SQLEXPRESS") {
            } else if ( _ServerType == "COMPACT"){
                 
             }
            return strReturn;
        }

         /// <summary>
         /// Neither branch assigns blnReturn, so the result is false for every input that gets past
         /// the upper-casing.
         /// </summary>
         public static Boolean IsTableExist( string _ServerType,string _ConnStr, String _TableName) {
            Boolean blnReturn=false;
            _ServerType = _ServerType.ToUpper();

            if (_ServerType == "SQLEXPRESS") {
            } else if ( _ServerType == "COMPACT"){
                 
             }
            return blnReturn;
        }


        /// <summary>
        /// Like IsTableExist, this returns false for any non-null server type, since neither branch
        /// changes blnReturn.
        /// </summary>
        public static Boolean IsFieldExist( string _ServerType,string _ConnStr, String _TableName, String _FieldName) {
            Boolean blnReturn=false;
            _ServerType = _ServerType.ToUpper();
            
            if (_ServerType == "SQLEXPRESS") {
            } else if ( _ServerType == "COMPACT"){
                 
             }
            return blnReturn;
        }


       

        /// <summary>
        /// Returns an empty string for any non-null server type; neither branch runs a command or
        /// reads the field arguments.
        /// </summary>
        public static String AlterTable(string _ServerType,string _ConnStr, String _TableName, String _FldName, String _FldType, String _FldDet, String _Mode) {
            String strReturn="";
             _ServerType = _ServerType.ToUpper();

            if (_ServerType == "SQLEXPRESS") {
                
            } else if ( _ServerType == "COMPACT"){
                
            }
            return strReturn;
        }

       

    
        /// <summary>
        /// Connects to tempdb on .\sqlexpress with Windows authentication and a user instance,
        /// creates a database named after the file name without its extension, then detaches it so
        /// only the .MDF file remains. For example, path "C:\Data\" and file "Shop.mdf" give
        /// database Shop stored as C:\Data\Shop.MDF; the path is concatenated directly, so without
        /// a trailing separator "C:\Data" would give C:\DataShop.MDF.
        /// </summary>
        static String CreateDBSQLExp(String _filePath, String _filename)
        {
            String strReturn;
            try
            {
                String sql, connectionString, DatabaseName;
                SqlCommand cmd;
                SqlConnection myConn ;
               
                
               DatabaseName = Path.GetFileNameWithoutExtension(_filename);
                connectionString = "Data Source=.\\sqlexpress;Initial Catalog=tempdb;Integrated Security=true;User Instance=True;";
                // Doubling "]" keeps a name inside its bracketed identifier, and doubling "'"
                // keeps the path inside its string literal; the name is trimmed for the database
                // and file but not for the logical Name, so a leading space survives there.
                sql = "CREATE DATABASE [" + DatabaseName.Trim().Replace("]", "]]") + "] ON PRIMARY(Name=[" + DatabaseName.Replace("]", "]]") + "], filename = '" + (_filePath + DatabaseName.Trim()).Replace("'", "''") + ".MDF')"; //create database

                myConn = new SqlConnection(connectionString);
              
                // Each Open is guarded by a state check, so the later checks only reopen if the
                // connection is no longer open.
                if (myConn.State != System.Data.ConnectionState.Open) myConn.Open();
                
                cmd = new SqlCommand(sql, myConn);
                if (myConn.State != System.Data.ConnectionState.Open) myConn.Open();
                cmd.ExecuteNonQuery();

                // Reuses the same command object, so replacing CommandText swaps in the detach
                // call; the parameter is added afterwards and only applies to this second
                // execution, and 'true' is sp_detach_db's skip-checks argument.
                cmd.CommandText = "EXEC sp_detach_db @DatabaseName, 'true'"; //detach
                cmd.Parameters.AddWithValue("@DatabaseName", DatabaseName);

                if (myConn.State != System.Data.ConnectionState.Open) myConn.Open();
                
                cmd.ExecuteNonQuery();
                myConn.Close();
                strReturn = "Created";
            }
            catch (Exception ex)
            {
                // Any failure, including a failed Open, is returned as the full exception text
                // instead of thrown, so callers can only tell success by comparing with "Created".
                strReturn = ex.ToString();
            }
            
            return strReturn;
        }

        /// <summary>
        /// Attaches _filePath + _filename through the connection string with the given user name
        /// and password alongside Integrated Security, then runs _TableStru against it; the Open
        /// call sits outside the try, so a connection failure propagates while a SqlException from
        /// the command returns its text.
        /// </summary>
        static String CreateDBSQLExp(String _filePath, String _filename, String _UN, String _PW, String _TableStru)
        {
            SqlCommand cmd;
            SqlConnection myConn;
            String sql, connectionString, DatabaseName,strReturn;
            
            DatabaseName = Path.GetFileNameWithoutExtension(_filename);
            
            connectionString = "Data Source=.\\sqlexpress;AttachDbFilename=" + _filePath + _filename + 
                ";User ID=" + _UN + ";Password=" + _PW + ";Integrated Security=true;User Instance=True";
            
            sql = "CREATE DATABASE " + DatabaseName.Trim() + " ON PRIMARY(Name=" + DatabaseName + ", filename = '" + _filePath + DatabaseName.Trim() + ".MDF')"; //create database
            
           myConn = new SqlConnection(connectionString);
            if (myConn.State != System.Data.ConnectionState.Open) myConn.Open(); 
            
            // Overwrites the CREATE DATABASE text built above, so only the caller's table
            // structure script is executed.
            sql = _TableStru;
            cmd = new SqlCommand(sql, myConn);
            try
            {
                cmd.ExecuteNonQuery();
                strReturn = "Created";
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                strReturn = ex.ToString();
            }


            return strReturn;
        }
        /// <summary>
        /// Reads every row of the named source table and streams it through SqlBulkCopy into a
        /// table of the same name at the destination, which must already exist with compatible
        /// columns. Bracket escaping is applied only to the SELECT; DestinationTableName receives
        /// the raw name, and a null name produces "SELECT * FROM []".
        /// </summary>
        public static void CopyTable(string _sourceConnectionString, string _destinationConnectionString, string _tablename)
        {
            using (var conn = new SqlConnection(_sourceConnectionString))
            { 
                var query = String.Format("SELECT * FROM [{0}]", _tablename == null ? null : _tablename.Replace("]", "]]"));
                var command = new SqlCommand(query, conn);

                conn.Open();
                // The reader stays open on the source connection while WriteToServer pulls from
                // it; disposing conn at the end of the using closes both.
                var reader = command.ExecuteReader();

                using (var sqlbc = new SqlBulkCopy(_destinationConnectionString))
                {
                    sqlbc.DestinationTableName = _tablename;
                    sqlbc.WriteToServer(reader);
                }
            }
        }
        /// <summary>
        /// Only _ConStr and _TableName are used: the query is fixed to Authors, and its rows are
        /// filled into a table named _TableName that is returned; Fill opens and closes the
        /// connection itself.
        /// </summary>
        public DataTable GiveMeADataTable(String _ServerType, String _For, String _TableName, String _OrdFldName, string _ConStr, String _CompFldName, String _CompValue) {
     
            try { 
            
           
                SqlConnection conn = new SqlConnection(_ConStr);         
                    
                DataSet ds = new DataSet();
                SqlDataAdapter adapter = new SqlDataAdapter();

                adapter.SelectCommand = new SqlCommand("Select * From Authors", conn);
                 
                adapter.Fill(ds,_TableName);
                return ds.Tables[_TableName];
               
            
            } catch (Exception ex)  { throw ex; }
            
        }

        /// <summary>
        /// Uses a fixed connection string and query and returns the whole DataSet, whose single
        /// table is named "Authors".
        /// </summary>
        public DataSet GiveMeADataSet() {
            try { 
            
            SqlConnection conn = 
             new SqlConnection("Server=YourServer;" +
             "Initial Catalog=pubs;Integrated Security=SSPI;");
            DataSet ds =
             new DataSet();
            SqlDataAdapter adapter = 
             new SqlDataAdapter();
            adapter.SelectCommand = 
             new SqlCommand("Select * From Authors",
             conn);
           adapter.Fill(ds, "Authors");
            return ds;
            } catch (Exception ex)  { throw ex; }
        }

        /// <summary>
        /// Creates a row from _dt's schema, so _dt must have FldName and FldVal columns; the row is
        /// not added to _dt, and callers must call _dt.Rows.Add themselves. Type "I" with an empty
        /// value stores "0", e.g. ("Qty", "", "I") gives FldVal "0"; because &amp; does not
        /// short-circuit, a null value throws for every type.
        /// </summary>
        public static DataRow ReturnDataRow(DataTable _dt, String _FldName, String _FldValue, String _FldType = "S") {
            try
            {
                
                DataRow row = _dt.NewRow();
                row["FldName"] = _FldName;
 
                if (_FldType == "I" & _FldValue.Equals("")) _FldValue = "0";
                row["FldVal"] = _FldValue;
                return row;
                
            } catch(Exception ex) {throw ex;}
        }

        /// <summary>
        /// _FldType carries a SqlDbType as a double, and the default 12 is SqlDbType.NVarChar; _dt
        /// also needs a FldType column. For example, (Int, "") stores FldVal "0" and FldType "8",
        /// since SqlDbType.Int is 8.
        /// </summary>
        public static DataRow ReturnDataRowN(DataTable _dt, String _FldName, Object _FldValue, double _FldType = 12)
        {
            try
            {
                DataRow row = _dt.NewRow();
                row["FldName"] = _FldName;
                // Equals("") is true only when the object is the empty string; a null value
                // throws, and the Image branch leaves the value unchanged before ToString stores
                // it.
                if (_FldType == (double)SqlDbType.Int & _FldValue.Equals("")) _FldValue = 0;
                else if (_FldType == (double)SqlDbType.Image) _FldValue = _FldValue;

                row["FldVal"] = _FldValue.ToString();
                row["FldType"] = _FldType.ToString();
                return row;
                 

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
         
        

        public static String ExecuteIMN(String _ServerType, String _TableName, ref DataTable _DT, String _conn, String _Type, String _where = "" )
        {
          
            String strReturn, strSQL, strValueFlds;
            Int32 intRet=0;
           

            SqlCommand commSQL;
            SqlConnection connSQL;

            strReturn = "Error";
            strSQL = "";
            strValueFlds = "";

            try
            {
                if ((_Type.Equals("A")))
                {
                    strSQL = "INSERT " + _TableName + "(";
                    strValueFlds = "VALUES (";
                    
                    foreach (DataRow dr in _DT.Rows)
                    {
                        strSQL = strSQL + dr["FldName"] + ",";
                        
                        if (_ServerType.ToUpper().Equals("COMPACT")) {  }
            
                        strValueFlds = strValueFlds + "@" + dr["FldName"] + ",";
                        
                    }
                    

                    // Appending ")" and replacing ",)" strips the trailing comma: rows Name and
                    // Age give "INSERT T(Name,Age,)" and then "INSERT T(Name,Age)"; with no rows
                    // the result is "INSERT T() VALUES ()".
                    strSQL = (strSQL + ")").Replace(",)", ")") ;
                    strValueFlds = (strValueFlds + ")").Replace(",)", ")") ;
                    strSQL = strSQL + " " + strValueFlds ;
                }
                else if ((_Type.Equals("M")))
                {
                    strSQL = "UPDATE " + _TableName + " SET ";
                    foreach (DataRow d in _DT.Rows)
                    {
                        strSQL = strSQL + d["FldName"] + " = @" + d["FldName"] + ", ";
                    }
                    
                    // Trimming removes the space after the last ", " so that Strings.Right sees
                    // the comma, and Mid (1-based) drops it: "UPDATE T SET A = @A, " becomes
                    // "UPDATE T SET A = @A".
                    strSQL = strSQL.Trim();
                    if (Strings.Right(strSQL, 1) == ",") strSQL = Strings.Mid(strSQL, 1, strSQL.Length - 1);
                    
                    //Return to SQL and start checking is Where Condition Exisat
                    if ((_where.Trim().Length > 0)) strSQL = strSQL + " WHERE " + _where;
                    
                } else if ((_Type.Equals("D")))
                {
                    strSQL = "DELETE " + _TableName ;                
                    if ((_where.Trim().Length > 0)) strSQL = strSQL + " WHERE " + _where;
                }


                // Matches "SQL" exactly after trimming and upper-casing, so "SQLEXPRESS" does not
                // run here.
                if ((_ServerType.ToUpper().Trim() == "SQL"))
                {
                    connSQL = new SqlConnection(_conn);
                    commSQL = new SqlCommand(strSQL, connSQL);


                   foreach (DataRow drSQL in _DT.Rows)
                   {

                        // Rows whose FldType compares equal to NVarChar under VisualBasic runtime
                        // rules go through Add and then have Value set to FldVal; all other rows
                        // use AddWithValue, which infers the type from FldVal.
                        if (Operators.ConditionalCompareObjectEqual(drSQL["FldType"], SqlDbType.NVarChar, false))
                        {
                       
                            commSQL.Parameters.Add("@" + drSQL["FldName"], drSQL["FldType"]).Value = drSQL["FldVal"];
                        }
                        else commSQL.Parameters.AddWithValue("@" + drSQL["FldName"], drSQL["FldVal"]);
                 
                    }
               

                // The connection is opened only after every parameter is attached, and is then
                // used for a single ExecuteNonQuery.
                if ((connSQL.State == System.Data.ConnectionState.Closed)) connSQL.Open();
                intRet = commSQL.ExecuteNonQuery();
                
                strReturn = intRet.ToString();
                connSQL.Close();

                }
                else if ((_ServerType.ToUpper().Trim() == "COMPACT"))
                {
                      
                }
            }
            catch (Exception ex){ throw ex; }
            return strReturn;
        }

        /// <summary>
        /// Builds the same statements as ExecuteIMN, but binds every parameter with AddWithValue
        /// and never reads FldType, so tables from ReturnDataRow without that column work here; _DT
        /// is passed by ref but not reassigned.
        /// </summary>
        public static String ExecuteIM(String _ServerType, String _TableName, ref DataTable _DT, String _conn, String _Type, String _where = "")
        {
            
            String strReturn, strSQL, strValueFlds;
            Int32 intRet=0;
            

            SqlCommand commSQL;
            SqlConnection connSQL;

            strReturn = "Error";
            strSQL = "";
            strValueFlds = "";

            try
            {
                if ((_Type.Equals("A")))
                {
                    strSQL = "INSERT " + _TableName + "(";
                    strValueFlds = "VALUES (";
                    
                    foreach (DataRow dr in _DT.Rows)
                    {
                        strSQL = strSQL + dr["FldName"] + ",";
                        
                        if (_ServerType.ToUpper().Equals("COMPACT")) {  }
            
                        strValueFlds = strValueFlds + "@" + dr["FldName"] + ",";
                        
                    }
                    

                    strSQL = (strSQL + ")").Replace(",)", ")") ;
                    strValueFlds = (strValueFlds + ")").Replace(",)", ")") ;
                    strSQL = strSQL + " " + strValueFlds ;
                }
                else if ((_Type.Equals("M")))
                {
                    strSQL = "UPDATE " + _TableName + " SET ";
                    foreach (DataRow d in _DT.Rows)
                    {
                        strSQL = strSQL + d["FldName"] + " = @" + d["FldName"] + ", ";
                    }
                    
                    strSQL = strSQL.Trim();
                    if (Strings.Right(strSQL, 1) == ",") strSQL = Strings.Mid(strSQL, 1, strSQL.Length - 1);
                    
                    //Return to SQL and start checking is Where Condition Exisat
                    if ((_where.Trim().Length > 0)) strSQL = strSQL + " WHERE " + _where;
                    
                } else if ((_Type.Equals("D")))
                {
                    strSQL = "DELETE " + _TableName ;                
                    if ((_where.Trim().Length > 0)) strSQL = strSQL + " WHERE " + _where;
                }


                if ((_ServerType.ToUpper().Trim() == "SQL"))
                {
                    connSQL = new SqlConnection(_conn);
                    commSQL = new SqlCommand(strSQL, connSQL);
                    


                    // Each row supplies the "@" + FldName parameter that matches a placeholder
                    // built above, so parameter order does not matter, while duplicate FldName
                    // rows give duplicate placeholders.
                    foreach (DataRow d in _DT.Rows)
                    {
                        commSQL.Parameters.AddWithValue("@" + d["FldName"], d["FldVal"]);
                    }
                    if ((connSQL.State == System.Data.ConnectionState.Closed)) connSQL.Open();
                    intRet = commSQL.ExecuteNonQuery();
                    
                    strReturn =intRet.ToString();
                    connSQL.Close();

                }
                else if ((_ServerType.ToUpper().Trim() == "COMPACT"))
                {

                }
            }
            catch (Exception ex){ throw ex; }
            return strReturn;
        }
        /// <summary>
        /// Runs any non-query text when _Type is "SQL" and returns ExecuteNonQuery's count, which
        /// is -1 for statements that affect no rows; every exception is swallowed, so failures and
        /// non-"SQL" types both return "Error".
        /// </summary>
        public static String ExecuteQuery(String _Type, String _strSQL, String _conn)
        {
            String strReturn = "Error";
            try
            {
                SqlCommand commSQL;
                SqlConnection connSQL;

                if ((_Type.ToUpper().Trim() == "SQL"))
                {
                    connSQL = new SqlConnection(_conn);
                    commSQL = new SqlCommand(_strSQL, connSQL);
                    Int32 intRet;

                    connSQL.Open();
                    intRet = commSQL.ExecuteNonQuery();
                    strReturn = intRet.ToString();
                    connSQL.Close();
                }
                else if ((_Type.ToUpper().Trim() == "COMPACT"))
                {
                }
            }
            catch (Exception ex) { }
            finally
            {

            }
            return strReturn;
        }

        /// <summary>
        /// Sets one column to a parameter value, adding a WHERE clause from _Filter when it is not
        /// null or empty. Returns true once the command runs and false on any exception from Open
        /// or execution; the finally block closes and disposes both objects, while a null _ValType
        /// throws before the try. Type "I" removes single quotes from the statement text built so
        /// far, which holds only the table and field names because the value is passed as a
        /// parameter.
        /// </summary>
        public static Boolean UpdField(String _ConnStr, String _TblName, String _Fld2Replace, String _Value2Replace, String _ValType, String _Filter)
        {
            
            SqlConnection connSQL;
            SqlCommand commSQL;
            
            String strSQL="";
            strSQL = "UPDATE " + _TblName + " SET " + _Fld2Replace + "=@Value2Replace";
            
            //Where Clause
            if ((_ValType.ToUpper() == "I")) strSQL = Strings.Replace(strSQL, "'", "");
            if ((String.IsNullOrEmpty(_Filter))) { } else { strSQL = strSQL + " WHERE " + _Filter ;}
            
            connSQL = new SqlConnection(_ConnStr);
            commSQL = new SqlCommand(strSQL, connSQL);
            // A null value is sent as an empty string, so the column is never set to NULL through
            // this method.
            commSQL.Parameters.AddWithValue("@Value2Replace", _Value2Replace ?? "");
            try
            {
                if ((connSQL.State != ConnectionState.Open)) connSQL.Open();
                commSQL.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if ((connSQL.State == ConnectionState.Open)) connSQL.Close();

                connSQL.Dispose();
                commSQL.Dispose();
            }

        }


    }
}
