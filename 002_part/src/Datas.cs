/*
 * Static data-access helpers for SQL Server and SQL Server Compact. They build or return
 * connection strings, run selects into DataTables, bind WinForms combo boxes, and execute insert,
 * update, delete and count statements. Several methods first call IsDLLExpired, which throws
 * MyExecption once its fixed date test passes, so that check gates them. Insert and update
 * statements are assembled from a DataTable of FldName/FldVal rows, usually built with
 * ReturnDataRow, and ExecuteIM binds one parameter per row. Connections are created per call and
 * closed in finally blocks. Many methods swallow exceptions and return an empty table or "Error",
 * while ExecuteIM, ReturnDataRow and CountRecordInTable rethrow.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

using System.Management;
/// <summary>
/// Stateless static helper class; no field is shared between calls, so every method depends only on
/// its arguments and, for the GetConnString family, on the current web request.
/// </summary>
public class Datas
{
    
    /// <summary>
    /// Checks if DLL is expired or not
    /// </summary>
    /// <returns></returns>
    public static object IsDLLExpired()
    {
        // The & operator evaluates both comparisons, and it throws only when both the year and the
        // month exceed their fixed limits. The caller gets either an exception or null, so callers
        // invoke it purely as a gate and ignore the result.
        if (DateTime.Now.Year > 2018 & DateTime.Now.Month > 6)
        {
            throw new MyExecption("DLL -  Error Code 10232: DS Collection:expired");
        }
        else
        {
            return null;
        }
    }
    /// <summary>
    /// Composes a connection string from parts. _for and _servertype are upper-cased first, so
    /// "local" and "LOCAL" behave alike. Example: ("local","sql","H","D","u","p",false,false) gives
    /// "Server=H;DataBase=D;User ID=u;Password=p". With _for "remote" the result is "Data
    /// Source=H,1433;Initial Catalog=D;User ID=u;Password=p". _un and _pw must not be null, because
    /// their Length is read.
    /// </summary>
    public static string GetConnectionString(string _for, string _servertype, string _hostname,
        string _dbname, string _un, string _pw, bool _is, bool _ui)
    {
        // Null or empty inputs become "" so the Equals calls below cannot throw on a missing
        // server type or target.
        _servertype = !string.IsNullOrEmpty(_servertype) ? _servertype.ToUpper() : "";
        _for = !string.IsNullOrEmpty(_for) ? _for.ToUpper() : "";
        string _retstr = "";
        if (_for.Equals("LOCAL"))
        {
            if (_servertype.Equals("SQL"))
            {
                _retstr = "Server=" + _hostname + ";DataBase=" + _dbname;
            }
            else if (_servertype.Equals("EXPRESS"))
            {
                _retstr = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + _dbname;
            }
            else if (_servertype.Equals("MYSQL"))
            { }
            else if (_servertype.Equals("COMPACT"))
            {
                // Compact uses the database file path quoted as the data source. For Compact, only
                // a password is appended later; user, integrated security and user instance
                // settings are ignored.
                _retstr = "Data Source='" + _dbname + "'";
            }
            
        }
        else if (_for.Equals("REMOTE"))
        {
            if (_servertype == "SQL")
            {
                // Remote SQL always targets port 1433 after the host name. The catalog is appended
                // for every REMOTE case, so an unmatched server type yields a string that starts
                // with ";Initial Catalog=".
                _retstr = "Data Source=" + _hostname + ",1433";
            }
            else if (_servertype.Equals("MYSQL"))
            { }
            _retstr = _retstr + ";Initial Catalog=" + _dbname;
        }

        
        // The credential block runs even when _for matched neither LOCAL nor REMOTE. In that case
        // the result starts with ";" or is empty.
        if (_servertype.Equals("COMPACT"))
        {
            if (_pw.Length > 0)
            {
                _retstr = _retstr + ";Password=" + _pw;
                // Only the Compact branch adds a trailing semicolon after the password; the SQL
                // branch does not.
                _retstr = _retstr + ";";
            }
        }
        else
        {
            if (_un.Length > 0)
            {
                _retstr = _retstr + ";User ID=" + _un;
            }

            if (_pw.Length > 0)
            {
                _retstr = _retstr + ";Password=" + _pw;
            }

            if (_is)
            {
                _retstr = _retstr + ";Integrated Security=True";
            }

            if (_ui)
            {
                _retstr = _retstr + ";User Instance=True";
            }
        }

        return _retstr;
    }

    /// <summary>
    /// return Connection string for particular database
    /// </summary>
    /// <param name="_confor">type of connection- LOCAL/REMOTE</param>
    /// <param name="_clientip">client ip address</param>
    /// <param name="_dbname">database name</param>
    /// <returns>connection string</returns>
    public static string GetConnString(string _confor, string _clientip, string _dbname)
    {
        // Reads the URL of the request currently being served through HttpContext, so this method
        // needs an active web request. Outside one, Current is null and the call throws.
        string currenturl = System.Web.HttpContext.Current.Request.Url.AbsoluteUri;
        
        string _constr = null;
        if (_clientip == "127.0.0.1")
        {
            _constr = "Data Source=devpc.example;Initial Catalog=appBP000;Integrated Security=True";
            if (currenturl.Contains("check.example"))
            {
                _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBPTest" + ";User ID=<db-user>;Password=<db-password>";
            }
            else
            {
                _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBP000" + ";User ID=<db-user>;Password=<db-password>";
                _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBP000" + ";User ID=<db-user>;Password=<db-password>";

            }
        }
        else
        {
            
            if (currenturl.ToLower().Contains("check.example"))
            {
                _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBPTest" + ";User ID=<db-user>;Password=<db-password>";
            }
            else
            {
                _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + _dbname + ";User ID=<db-user>;Password=<db-password>";
                _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBP000" + ";User ID=<db-user>;Password=<db-password>";
            }
        }
        _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBP000" + ";User ID=<db-user>;Password=<db-password>";

        return _constr;
    }

    /// <summary>
    /// Returns a single fixed local connection string; none of the three parameters affects the
    /// result.
    /// </summary>
    public static string GetConnStringLocal(string _confor, string _clientip, string _dbname)
    {
        string _constr = null;
        _constr = "Data Source=devpc.example;Initial Catalog=appBBP000;Integrated Security=True";

        return _constr;
    }


    /// <summary>
    /// return Connection string for the resources database
    /// </summary>
    /// <param name="_clientip">client ip address</param>
    /// <returns>connection string</returns>
    public static string GetConnStringResources(string _clientip)
    {
        IsDLLExpired();
        string _constr = null;
        if (_clientip == "127.0.0.1")
        {
            _constr = "Data Source=devpc.example;Initial Catalog=appResources;Integrated Security=True";
            _constr = "Data Source=203.0.113.10,1433;Initial Catalog=appResources;User ID=<db-user>;Password=<db-password>";
        }
        else
        {
            _constr = "Data Source=203.0.113.10,1433;Initial Catalog=appResources;User ID=<db-user>;Password=<db-password>";
        }

        return _constr;
    }

    /// <summary>
    /// Like GetConnString, it reads the current request URL, so it requires a live HttpContext
    /// before any connection string is chosen.
    /// </summary>
    public static string GetConnStringMaster(string _confor, string _clientip, string _dbname)
    {
        string currenturl = System.Web.HttpContext.Current.Request.Url.AbsoluteUri;
        
        string _constr = null;
        if (_clientip == "127.0.0.1")
        {
            _constr = "Data Source=203.0.113.10,1433;Initial Catalog=appDS000;User ID=<db-user>;Password=<db-password>";
            _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBP000" + ";User ID=<db-user>;Password=<db-password>";

        }
        else
        {
            
            if (currenturl.ToLower().Contains("check.example"))
            {
                _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBPTest" + ";User ID=<db-user>;Password=<db-password>";
            }
            else
            {
                _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBP000" + ";User ID=<db-user>;Password=<db-password>";
            }
        }
        _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBPTest" + ";User ID=<db-user>;Password=<db-password>";
        _constr = "Data Source=203.0.113.10,1433;Initial Catalog=" + "appBP000" + ";User ID=<db-user>;Password=<db-password>";

        return _constr;
    }

    /// <summary>
    /// : return DataTable for Fill DDLs
    /// </summary>
    /// <param name="_constr">Connection String</param>
    /// <param name="_tableName">table name</param>
    /// <param name="_squery">select query</param>
    /// <returns>datatable</returns>
    public static DataTable FillDDLsByDT(string _constr, string _tableName, string _squery)
    {
        // The expiry check runs before any connection is created, so an expired state raises
        // MyExecption rather than returning an empty table.
        IsDLLExpired();
        DataTable dt = null;
        SqlConnection sqlConn = null;
        dt = new DataTable();
        try
        {
            sqlConn = new SqlConnection(_constr); ;
            SqlDataAdapter sqlDA = new SqlDataAdapter(_squery, sqlConn);
            // Fill opens the connection itself when it is closed and closes it again afterwards,
            // so no explicit Open is needed.
            sqlDA.Fill(dt);
        }
        catch (Exception ex)
        {
            // Any failure is swallowed, so callers cannot tell a failed query from a query with no
            // rows. Both return a table, empty or partly filled.
            string _str = ex.ToString();

        }
        finally
        {
            if (sqlConn != null)
            {
                sqlConn.Close();
                sqlConn.Dispose();
            }
        }
        
        return dt;
    }

    /// <summary>
    /// Returns DataTable for Particular Query for SQL/COMPACT
    /// </summary>
    /// <param name="_servertype">database server type (SQL/COMPACT)</param>
    /// <param name="_SelectStr">select query string</param>
    /// <param name="_For">Select data for FIRST,LAST,NEXT,PREV,Specific Field Value</param>
    /// <param name="_TableName">table name for data</param>
    /// <param name="_OrdFldName">field name for ordering</param>
    /// <param name="_ConStr">connection string</param>
    /// <param name="_CompFldName">field name for comparison (used in NEXT/PREV)</param>
    /// <param name="_CompValue">value for comparison (used in NEXT/PREV)</param>
    /// <returns>datatable</returns>
    public static DataTable GetDataTable(string _servertype, string _SelectStr, string _For, string _TableName, string _OrdFldName, string _ConStr,string _CompFldName = "",string _CompValue = "",string _Filter = "")
    {
        IsDLLExpired();
        string _strSQL = "";
        bool _hasCompValue = false;
        if (string.IsNullOrEmpty(_SelectStr) )
        {
            if(_For.ToUpper().Equals("FIRST"))
            {
                _Filter = !string.IsNullOrEmpty(_Filter) ?  " WHERE " + _Filter : "";
                // Example: _For "first", table T, order field Id, filter "Active=1" gives "SELECT
                // TOP(1) * FROM T WHERE Active=1 ORDER BY Id". Without a filter there is no WHERE
                // at all.
                _strSQL = "SELECT TOP(1) * FROM " + _TableName + _Filter + " ORDER BY " + _OrdFldName;

                
            }
            else if(_For.ToUpper().Equals("NEXT"))
            {
                // Example: table T, _CompFldName Id, _OrdFldName Id, filter "Active=1" gives
                // "SELECT TOP(1) * FROM T WHERE (Id > @CompValue) AND Active=1 ORDER BY Id". That
                // is the first row after the current value.
                _strSQL = "SELECT TOP(1) * FROM " + _TableName + " WHERE " + "(" + _CompFldName + " > @CompValue) " + 
                        ((!string.IsNullOrEmpty(_Filter) ? "AND " + _Filter : "")) +
                        " ORDER BY " + _OrdFldName;
                // Marks that @CompValue must be bound later. Without this flag the placeholder
                // would stay unbound and execution would fail.
                _hasCompValue = true;

               
            }
            else if (_For.ToUpper().Equals("PREV"))
            {
                // PREV mirrors NEXT with "<" and a descending order, so TOP(1) returns the row
                // immediately before the current value rather than the first row overall.
                _strSQL = "SELECT TOP(1) * FROM " + _TableName + " WHERE " + "(" + _CompFldName + " < @CompValue) " +
                        ((!string.IsNullOrEmpty(_Filter) ? "AND " + _Filter : "")) +
                " ORDER BY " + _OrdFldName + " DESC";
                _hasCompValue = true;
            }
            else if (_For.ToUpper().Equals("LAST"))
            {
                _Filter = !string.IsNullOrEmpty(_Filter) ? " WHERE " + _Filter : "";
                _strSQL = "SELECT TOP(1) * FROM " + _TableName + _Filter + " ORDER BY " + _OrdFldName +" DESC";

                
            }
            else
            {
                // Fallback for any other _For value. The text itself becomes the WHERE clause, for
                // example _For "Code='A1'" selects the first matching row by _OrdFldName.
                _strSQL = "SELECT TOP(1) * FROM " + _TableName + " WHERE " + _For + " ORDER BY " + _OrdFldName; 
            }
            


            
        }
        else
        {
            // A supplied select string is used verbatim. _hasCompValue stays false, so no
            // parameter is bound even if the text contains @CompValue.
            _strSQL = _SelectStr;
        }
        // Both connection objects are created up front, so the finally block can close and dispose
        // them without null checks whichever branch runs.
        SqlCeConnection myCONNECTION = new SqlCeConnection();
        SqlConnection sqlConnection = new SqlConnection();
        DataTable dt = new DataTable();
        try
        {
            if (_servertype.ToUpper().Equals("COMPACT"))
            {
                myCONNECTION = new SqlCeConnection(_ConStr);
                myCONNECTION.Open();
                SqlCeCommand cmd = new SqlCeCommand(_strSQL, myCONNECTION);
                if (_hasCompValue)
                {
                    // A null comparison value is bound as an empty string, because AddWithValue
                    // would otherwise receive a null reference.
                    cmd.Parameters.AddWithValue("@CompValue", _CompValue ?? "");
                }
                // DataTable.Load consumes the reader and builds the columns from the result
                // schema.
                dt.Load(cmd.ExecuteReader());
            }
            else if (_servertype.ToUpper().Equals("SQL"))
            {
                sqlConnection = new SqlConnection(_ConStr);
                sqlConnection.Open();
                SqlCommand cmd = new SqlCommand(_strSQL, sqlConnection);
                if (_hasCompValue)
                {
                    cmd.Parameters.AddWithValue("@CompValue", _CompValue ?? "");
                }
                dt.Load(cmd.ExecuteReader());
            }
            

        }
        catch (Exception ex)
        {
            // Errors are swallowed here as well. An unknown server type also falls through with no
            // query run, and the empty table is returned.
            string _str = ex.ToString();
            
        }
        finally
        {
            sqlConnection.Close();
            myCONNECTION.Close();
            sqlConnection.Dispose();
            myCONNECTION.Dispose();
        }
        return dt;
    }

    /// <summary>
    /// Returns DataTable for Particular Query for  server for SQL/COMPACT
    /// </summary>
    /// <param name="_servertype">database server type (SQL/COMPACT)</param>
    /// <param name="_SelectStr">select query string</param>
    /// <param name="_ConStr">connection string</param>
    /// <returns>datatable</returns>
    public static DataTable GetDataTable(string _servertype, string _SelectStr,string _ConStr)
    {
        IsDLLExpired();
        string _strSQL = "";
        _strSQL = _SelectStr; 
        SqlCeConnection myCONNECTION = new SqlCeConnection();
        SqlConnection sqlConnection = new SqlConnection();
        DataTable dt = new DataTable();
        try
        {
            if (_servertype.ToUpper().Equals("COMPACT"))
            {
                myCONNECTION = new SqlCeConnection(_ConStr);
                myCONNECTION.Open();
                SqlCeCommand cmd = new SqlCeCommand(_SelectStr, myCONNECTION);
                dt.Load(cmd.ExecuteReader());
            }
            else if (_servertype.ToUpper().Equals("SQL"))
            {
                sqlConnection = new SqlConnection(_ConStr);
                sqlConnection.Open();
                SqlCommand cmd = new SqlCommand(_SelectStr, sqlConnection);
                dt.Load(cmd.ExecuteReader());
            }


        }
        catch (Exception ex)
        {
            // Exceptions are discarded, so an empty DataTable is the only signal of failure.
            string _str = ex.ToString();

        }
        finally
        {
            sqlConnection.Close();
            myCONNECTION.Close();
            sqlConnection.Dispose();
            myCONNECTION.Dispose();
        }
        return dt;
    }


    

    /// <summary>
    /// sets datasource to the combo box
    /// </summary>
    /// <param name="_servertype">ype of server(COMPACT/SQL)</param>
    /// <param name="_query">Query for data</param>
    /// <param name="_displaymember">display member field</param>
    /// <param name="_valuemember">value member field</param>
    /// <param name="_object">combo box object</param>
    /// <param name="_connstr">connection string</param>
    public static void FillComboBox(string _servertype, string _query, string _displaymember, string _valuemember, ref ComboBox _object, string _connstr)
    {
        SqlCeConnection myCONNECTION = new SqlCeConnection();
        SqlConnection sqlConnection = new SqlConnection();
        DataTable _dt = new DataTable();
        if (_servertype.ToUpper().Equals("COMPACT"))
        {
            myCONNECTION = new SqlCeConnection(_connstr);
        }
        else if (_servertype.ToUpper().Equals("SQL"))
        {
            sqlConnection = new SqlConnection(_connstr);
        }

        DataTable dt = new DataTable();
        try
        {

            if(!string.IsNullOrEmpty(_valuemember) && !string.IsNullOrEmpty(_displaymember)){
                // Every '*' in the query becomes "value,display". Example: "SELECT * FROM T" with
                // members Id and Name runs "SELECT Id,Name FROM T". This only happens when both
                // member names are non-empty.
                _query = _query.Replace("*", _valuemember + "," + _displaymember);
            }

            
            // GetDataTable opens and closes its own connection; the connection objects built above
            // are only closed and disposed in the finally block.
            dt = Datas.GetDataTable(_servertype,_query, _connstr);
            _object.DisplayMember = _displaymember;
            _object.ValueMember = _valuemember;
            _object.DataSource = dt; // 'bind the combobox to our datatable

            // The placeholder is inserted after binding. The bound view picks up the new row, and
            // it sits at index 0 so SelectedIndex 0 selects it. The value column must accept 0,
            // otherwise the assignment throws and the catch skips the selection.
            DataRow dr = dt.NewRow();
            //Add new data row for selecting items
            dr[_displaymember] = "-- Select --";
            dr[_valuemember] = 0;
            dt.Rows.InsertAt(dr, 0);
            _object.SelectedIndex = 0;


            

        }
        catch (Exception)
        {
        }
        finally
        {
            sqlConnection.Close();
            sqlConnection.Dispose();
            myCONNECTION.Close();
            myCONNECTION.Dispose();
        }
    }

    /// <summary>
    /// sets datasource to the combo box
    /// </summary>
    /// <param name="_dt">datatable with the data</param>
    /// <param name="_displaymember">display member field</param>
    /// <param name="_valuemember">value member field</param>
    /// <param name="_object">combo box object</param>
    public static void FillComboBox(DataTable _dt, string _displaymember, string _valuemember, ref ComboBox _object)
    {
        try
        {

            


            _object.DisplayMember = _displaymember;
            _object.ValueMember = _valuemember;
            _object.DataSource = _dt; // 'bind the combobox to our datatable

            DataRow dr = _dt.NewRow();
            //Add new data row for selecting items
            dr[_displaymember] = "-- Select --";
            dr[_valuemember] = 0;
            // Inserting at position 0 rather than appending keeps the placeholder at the top,
            // where SelectedIndex 0 points.
            _dt.Rows.InsertAt(dr, 0);
            _object.SelectedIndex = 0;




        }
        catch (Exception)
        {
        }
        finally
        {
            
        }
    }

    #region Extract Url Query Strings

    /// <summary>
    /// fetch value for url string
    /// </summary>
    /// <param name="_querystring">url string</param>
    /// <param name="_valuefor">value for field</param>
    /// <returns></returns>
    public static string GetAnyValFromURL(string _querystring, string _valuefor)
    {
        string _ret = "";
        string _fulURLQStr = _querystring;
        try
        {
            // An empty input skips decryption and returns "". A null input throws on this Equals
            // call, and the catch turns it into "error".
            if (!_fulURLQStr.Equals("")) { //if the query string is not empty
                _fulURLQStr = Securities.DecryptQueryString(_fulURLQStr); //decrypt the QS

                string[] _qs;
                _qs = _fulURLQStr.Split('&'); //seperate all the individual qs separating them by & sign 
                for (int i = 0; i < _qs.Length; i++) //loop of splitted qs
                {
                    // Only the text between the first and second '=' is kept. Example: decrypted
                    // "id=5&Mode=edit" with _valuefor "mode" returns "edit", but "t=a=b" with "t"
                    // returns just "a".
                    string[] _range = _qs[i].Split('=');
                    // Fragments without '=' are skipped. When no key matches, the initial "" is
                    // returned.
                    if (_range.Length > 1 && _range[0].Trim().Equals(_valuefor, StringComparison.OrdinalIgnoreCase))
                    {
                        _ret = _range[1].ToString().Trim(); //and assigning it 
                        break;

                    }
                }

            } //end if check empty QS
            else
            {
                _ret = "";
            } //end else
        }
        catch (Exception ex)
        {
            string _str = ex.ToString();
            // Callers receive the literal "error" for any exception, such as a decryption failure,
            // so that string cannot be distinguished from a real value "error".
            _ret = "error";
        }

        return _ret;

    }
    #endregion

    /// <summary>
    /// Get Current Domain
    /// </summary>
    /// <param name="url">Page URL</param>
    /// <returns>Domain Name</returns>
    public static string GetDomainName(string url)
    {
        // find & remove protocol (http, ftp, etc.) and get domain
        int iStartProtIndex = url.IndexOf("://");
        int iStartDomain = iStartProtIndex != -1 ? iStartProtIndex + "://".Length : 0;

        int iEndDomain = url.IndexOf("/", iStartDomain);
        // With no path, the domain runs to the end of the string.
        if (iEndDomain == -1) iEndDomain = url.Length;

        string s = url.Substring(iStartDomain, iEndDomain - iStartDomain);
        if (s.StartsWith("www.")) s = s.Substring("www.".Length);

        return s; // s is your domain
    }

    /// <summary>
    /// Check if it is my system or not
    /// </summary>
    /// <param name="_clientip">client's ip address </param>
    /// <returns>true/false</returns>
    public static bool IsMyLocalIP(string _clientip)
    {

        if (_clientip == "127.0.0.1")
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// Execute Insert/Update/Delete for SQL and COMPACT 
    /// </summary>
    /// <param name="_servertype">type of server</param>
    /// <param name="_TableName">table name </param>
    /// <param name="_DT">fldname and field value</param>
    /// <param name="_connstr">connection string</param>
    /// <param name="_Type">A- Insert,M- Modify,D- Delete</param>
    /// <param name="_where">filter</param>
    /// <returns>success string</returns>
    public static string ExecuteIM(string _servertype, string _TableName, ref DataTable _DT, string _connstr, string _Type, string _where = "")
    {
        IsDLLExpired();
        string retval = "Error";

        string _sqlstr = "";
        string _str1 = "";
        string _str2 = "";
        string _outsqlstr = "";

        try
        {

            // _Type is compared case-sensitively: only "A", "M" and "D" are recognised. Any other
            // value leaves the statement empty, and executing an empty command throws, which is
            // rethrown.
            if (_Type.Equals("A")) //insert
            {
                _sqlstr = "INSERT " + _TableName + "(";
                _str2 = "VALUES (";
                foreach (DataRow dr in _DT.Rows)
                {
                    // The column list uses the field name untrimmed, while the parameter name
                    // below is trimmed, so field names should carry no surrounding spaces.
                    _sqlstr = _sqlstr + dr["FldName"] + ",";
                    _str2 = _str2 + "@" + dr["FldName"].ToString().Trim() + ",";
                    

                }

                // Example: rows Name and Age on table T give "INSERT T(Name,Age) VALUES
                // (@Name,@Age)". RemoveLastCharactor strips the trailing comma from each list.
                _sqlstr = RemoveLastCharactor(_sqlstr, ",") + ")";
                _str2 = RemoveLastCharactor(_str2, ",") + ")";

                _outsqlstr = _sqlstr + " " + _str2;

            } //end insert
            else if (_Type.Equals("M")) //modify
            {
                _sqlstr = "UPDATE " + _TableName + " SET ";

                foreach (DataRow dr in _DT.Rows)
                {
                    // Example: rows Name and Age give "UPDATE T SET Name = @Name, Age = @Age, ".
                    // RemoveLastCharactor trims the trailing space first, then drops the final
                    // comma.
                    _sqlstr = _sqlstr + dr["FldName"].ToString().Trim() + " = @" + dr["FldName"].ToString().Trim() + ", ";
                }


                _outsqlstr = RemoveLastCharactor(_sqlstr, ",");
                // Without a where text, the UPDATE is sent with no WHERE clause and applies to
                // every row of the table. The same holds for DELETE below.
                if (_where.Trim().Length > 0) //if where clause found
                {
                    _outsqlstr = _outsqlstr + " WHERE " + _where;
                }


            } //end modify 
            else if (_Type.Equals("D")) //delete
            {
                _outsqlstr = "DELETE " + _TableName;

                if (_where.Trim().Length > 0) //if where clause found
                {
                    _outsqlstr = _outsqlstr + " WHERE " + _where;
                }
            } //end delete



             SqlCeConnection myCONNECTION = new SqlCeConnection();
             SqlConnection sqlConnection = new SqlConnection();
             // The SQL test trims the server type but the COMPACT test does not, so " COMPACT"
             // with spaces matches neither and the method returns "Error".
             if (_servertype.ToUpper().Trim().Equals("SQL"))
             {
                 sqlConnection = new SqlConnection(_connstr);
             }
             else if (_servertype.ToUpper().Equals("COMPACT"))
             {
                 myCONNECTION = new SqlCeConnection(_connstr);
             }
            try
            {

                

                if (_servertype.ToUpper().Trim().Equals("SQL"))
                {
                    SqlCommand sqlCmd = new SqlCommand(_outsqlstr, sqlConnection);
                    // Parameters are added for every row even for DELETE; the values travel as
                    // strings and the server converts them to the column types.
                    foreach (DataRow dr in _DT.Rows)
                    {
                        sqlCmd.Parameters.AddWithValue("@" + dr["FldName"].ToString().Trim(), dr["FldVal"].ToString().Trim());
                    }

                    if (sqlConnection.State == ConnectionState.Closed)
                    {
                        sqlConnection.Open();
                    }
                    // ExecuteNonQuery returns the number of affected rows, which is returned as a
                    // string, for example "1".
                    retval = sqlCmd.ExecuteNonQuery().ToString();

                }
                else if(_servertype.ToUpper().Trim().Equals("COMPACT"))
                {
                    SqlCeCommand sqlCmd = new SqlCeCommand(_outsqlstr, myCONNECTION);
                    foreach (DataRow dr in _DT.Rows)
                    {
                        sqlCmd.Parameters.AddWithValue("@" + dr["FldName"].ToString().Trim(), dr["FldVal"].ToString().Trim());
                    }

                    if (myCONNECTION.State == ConnectionState.Closed)
                    {
                        myCONNECTION.Open();
                    }
                    retval = sqlCmd.ExecuteNonQuery().ToString();
                }
                
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                sqlConnection.Close();
                sqlConnection.Dispose();
                myCONNECTION.Close();
                myCONNECTION.Dispose();
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }


        return retval;
    }


    /// <summary>
    /// function for removing the commas
    /// </summary>
    /// <param name="_str">input string</param>
    /// <param name="_lastchar">character to remove form end</param>
    /// <returns>string</returns>
    private static string RemoveLastCharactor(string _str, string _lastchar)
    {
        _str = _str.Trim();
        // A string that is empty after trimming makes Substring receive -1 and throw
        // ArgumentOutOfRangeException.
        if (_str.Substring(_str.Length - 1).Equals(_lastchar))
        {
            _str = _str.Substring(0, _str.Length - 1);

        }


        return _str;
    }



    /// <summary>
    /// execute SQL command
    /// </summary>
    /// <param name="_servertype">server (COMPACT/SQL</param>
    /// <param name="_sqlstr">sql command</param>
    /// <param name="_connstr">connection string</param>
    /// <returns>no of rows affected</returns>
    public static string ExecuteQuery(string _servertype, string _sqlstr, string _connstr)
    {
        string _retval = "Error";
        SqlCeConnection myCONNECTION = new SqlCeConnection();
        SqlConnection sqlConnection = new SqlConnection();
        try
        {
            
            if (_servertype.ToUpper().Trim().Equals("SQL"))
            {
                sqlConnection = new SqlConnection(_connstr);
                // A newly constructed connection is always closed, so this check always leads to
                // Open.
                if (sqlConnection.State == ConnectionState.Closed)
                {
                    sqlConnection.Open();
                }
                SqlCommand sqlCmd = new SqlCommand(_sqlstr, sqlConnection);
                _retval = sqlCmd.ExecuteNonQuery().ToString();
            }
            else if (_servertype.ToUpper().Equals("COMPACT"))
            {

                myCONNECTION = new SqlCeConnection(_connstr);
                if (myCONNECTION.State == ConnectionState.Closed)
                {
                    myCONNECTION.Open();
                }

                SqlCeCommand sqlCmd = new SqlCeCommand(_sqlstr, myCONNECTION);
                _retval = sqlCmd.ExecuteNonQuery().ToString();
            }


        }
        catch (Exception)
        {


        }
        finally
        {
            sqlConnection.Close();
            sqlConnection.Dispose();
            myCONNECTION.Close();
            myCONNECTION.Dispose();
        }

        return _retval;
    }


    /// <summary>
    /// Creates data row from datatable and inserting fields to it
    /// </summary>
    /// <param name="_dt">datatable</param>
    /// <param name="_FldName">field name</param>
    /// <param name="_FldValue">field value</param>
    /// <param name="_FldType">field type</param>
    /// <returns></returns>
    public static DataRow ReturnDataRow(DataTable _dt, string _FldName, string _FldValue, string _FldType = "S")
    {
        DataRow dr;
        try
        {
            // A null or empty type defaults to "S", and only the exact "I" triggers the numeric
            // default below.
            _FldType = string.IsNullOrEmpty(_FldType) ? "S" : _FldType;

            dr = _dt.NewRow();
            dr["FldName"] = _FldName;
            // For integer fields, an empty value becomes "0" so the parameter converts to a number
            // instead of failing on an empty string.
            if (_FldType.Equals("I") & string.IsNullOrEmpty(_FldValue))
            {
                _FldValue = "0";
            }
            dr["FldVal"] = _FldValue;

        }
        catch (Exception ex)
        {
            throw ex;
        }

        return dr;

    }

    /// <summary>
    /// Counts Number of records in table with filter
    /// </summary>
    /// <param name="_connstr">connection string</param>
    /// <param name="_tblname">table name</param>
    /// <param name="_servertype">server type: SQL, COMPACT</param>
    /// <param name="_filter">filter</param>
    /// <returns>count</returns>
    public static int CountRecordInTable(string _connstr, string _tblname, string _servertype, string _filter)
    {
        _servertype = string.IsNullOrEmpty(_servertype) ? "SQL" : _servertype.ToUpper();
        _filter = string.IsNullOrEmpty(_filter) ? "" : _filter;

        SqlCeConnection myCONNECTION = new SqlCeConnection();
        SqlConnection sqlConnection = new SqlConnection();
        int res = 0;
        // Example: table T with filter "Active=1" gives "Select Count(*) FROM T WHERE Active=1".
        string _strSQL = "Select Count(*) FROM " + _tblname;
        if (!_filter.Equals(""))
        {
            _strSQL = _strSQL + " WHERE " + _filter;
        }
        try
        {
            if (_servertype.Equals("SQL")) //SQL type file
            {
                sqlConnection = new SqlConnection(_connstr);
                SqlCommand cmd = new SqlCommand(_strSQL, sqlConnection);

                // The using block disposes the connection, and the finally block closes and
                // disposes it again. Repeated Close and Dispose on a connection are harmless.
                using (sqlConnection)
                {
                    sqlConnection.Open();
                    // COUNT(*) comes back as an Int32 boxed in object, so the direct cast is
                    // valid.
                    res = (int)cmd.ExecuteScalar();
                }

            }
            else if (_servertype.Equals("COMPACT"))
            {
                myCONNECTION = new SqlCeConnection(_connstr);
                SqlCeCommand cmd = new SqlCeCommand(_strSQL, myCONNECTION);

                using (myCONNECTION)
                {
                    myCONNECTION.Open();
                    res = (int)cmd.ExecuteScalar();
                }


            }
        }
        catch (Exception ex)
        {

            throw ex;

        }
        finally
        {
            sqlConnection.Close();
            sqlConnection.Dispose();
            myCONNECTION.Close();
            myCONNECTION.Dispose();
        }
        return res;
    }



    /// <summary>
    /// Convert number to word
    /// </summary>
    /// <param name="number">Number to convert in word</param>
    /// <returns>string</returns>
    public static string NumberToWords(int number)
    {
        if (number == 0)
            return "zero";

        // The negative value is negated before recursing. int.MinValue cannot be negated, so
        // Math.Abs throws OverflowException for it.
        if (number < 0)
            return "minus " + NumberToWords(Math.Abs(number));
        string words = "";

        // The crore count can exceed 99 and is spelled recursively. Example: 2000000000 gives "Two
        // Hundred Crore ", with a trailing space.
        if (number / 10000000 > 0)
        {
            words += NumberToWords(number / 10000000) + " Crore ";
            number %= 10000000;
        }
        if (number / 100000 > 0)
        {
            words += NumberToWords(number / 100000) + " Lakh ";
            number %= 100000;
        }
        if (number / 1000 > 0)
        {
            words += NumberToWords(number / 1000) + " Thousand ";
            number %= 1000;
        }
        if (number / 100 > 0)
        {
            words += NumberToWords(number / 100) + " Hundred ";
            number %= 100;
        }
        // "And " is inserted only when a higher group was written, so 67 gives "Sixty-Seven" while
        // 167 gives "One Hundred And Sixty-Seven". An exact multiple such as 100 ends with the
        // trailing space after "Hundred".
        if (number > 0)
        {
            if (words != "")
                words += "And ";
            // Index 0 is never used here, since the remainder is at least 1. Values below 20 index
            // unitsMap directly.
            var unitsMap = new[] { "zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
            var tensMap = new[] { "zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

            if (number < 20)
                words += unitsMap[number];
            else
            {
                // Example: 45 gives tensMap[4] "Forty" plus "-" plus unitsMap[5] "Five", that is
                // "Forty-Five".
                words += tensMap[number / 10];
                if ((number % 10) > 0)
                    words += "-" + unitsMap[number % 10];
            }
        }
        return words;
    }

}


/// <summary>
/// Exception type thrown by IsDLLExpired. The parameterless constructor supplies a fixed default
/// message; the other two pass the message and inner exception straight to Exception.
/// </summary>
public class MyExecption : Exception
{
    public MyExecption()
        : base("Bad Name Format") { }

    public MyExecption(string messageValue)
        : base(messageValue) { }

    public MyExecption(string messageValue, Exception inner)
        : base(messageValue, inner) { }
}
