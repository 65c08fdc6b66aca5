/*
 * Static helpers for ADO.NET database access, plus small text, date and network utilities. Most
 * database methods build SQL by joining table, field and filter text. They then run it on either a
 * caller's connection or one opened from a connection string, and return one value, a count, a
 * string or a DataSet. The provider is picked by short codes: "O" for OLE DB, "S" or "SQL" for SQL
 * Server, and "COMPACT" for SQL Server Compact. The class has no fields, so calls share no state.
 * Convert2UL is the only method that calls others, passing its default mode to the private
 * word-capitalising helpers.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Net;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Delved
{
    /// <summary>
    /// Every member is static, so the public constructor is never needed to use the class.
    /// </summary>
    public class Common
    {
        public Common()
        {
        }

        /// <summary>
        /// Opens and then closes a SqlConnection. Any exception, such as a malformed string, an
        /// unreachable server or a failed login, is swallowed and reported as false, so callers get
        /// only a yes or no answer.
        /// </summary>
        public static bool TestSQLConn(string _ConnStr)
        {
            bool TestSql = false;
            try
            {
                SqlConnection _SR = new SqlConnection(_ConnStr);
                _SR.Open();
                _SR.Close();
                TestSql = true;
            }
            catch (Exception)
            {
                TestSql = false;
            }
            return TestSql;
        }

        /// <summary>
        /// Breaks _String into chunks of _Len characters joined by CRLF. Example: "abcdefg" with 3
        /// gives _TimesOfStr = floor(7/3) = 2, and the loop appends "abc", "def", then "g" once
        /// _Len shrinks to 1, giving "abc\r\ndef\r\ng". _Len must be positive: zero makes the
        /// checked conversion of the division throw OverflowException.
        /// </summary>
        public static string SplitInLine(string _String, int _Len)
        {
            int I;
            string _Ret;
            _Ret = "";
            I = 0;
            int _TimesOfStr;
            _TimesOfStr = checked((int)Math.Round(Math.Floor((double)_String.Length / (double)_Len)));
            if (_String.Length < _Len) _Len = _String.Length;
            // The loop runs _TimesOfStr + 1 times; the extra pass is what picks up a trailing
            // partial chunk.
            for (I = 0; I <= _TimesOfStr; I++)
            {
                // _Len reaches 0 once the input is used up. This ends early on even multiples such
                // as "abcdef" with 3, and returns "" for an empty input.
                if (_Len == 0) break;
                if (_Ret.Length > 0) _Ret = _Ret + "\r\n";
                _Ret = _Ret + _String.Substring(0, _Len);
                _String = _String.Remove(0, _Len);
                // Shrinking _Len to what remains keeps the next Substring inside the string.
                if (_String.Length < _Len) _Len = _String.Length;
            }
            return _Ret;
        }

        /// <summary>
        /// Runs a non-query on a connection the caller owns. "O" builds an OleDbCommand and "S" a
        /// SqlCommand, and _conn must match or the cast throws. Any other code leaves cmd null, and
        /// the failure comes back as text. On success it returns the first six characters of the
        /// SQL plus the affected row count, e.g. "UPDATE : 3". On failure it returns the exception
        /// text instead of throwing, so callers must inspect the string.
        /// </summary>
        public static string Execute(string _Type, string _strSQL, object _conn)
        {
            string _Result;
            IDbCommand cmd = null;
            bool _WasClosed = false;
            try
            {
                if (_Type == "O")
                {
                    cmd = new OleDbCommand(_strSQL, (OleDbConnection)_conn);
                }
                else if (_Type == "S")
                {
                    cmd = new SqlCommand(_strSQL, (SqlConnection)_conn);
                }

                IDbConnection _Connection = (IDbConnection)_conn;
                // The connection is opened only if it arrived closed, and closed again afterwards,
                // so the caller gets it back in the state it passed. The flag also lets the catch
                // block restore that state.
                _WasClosed = _Connection.State == ConnectionState.Closed;
                if (_WasClosed) _Connection.Open();
                // Strings.Left returns the whole statement when it is shorter than six characters.
                _Result = Strings.Left(_strSQL, 6) + " : " + cmd.ExecuteNonQuery().ToString();
                if (_WasClosed) _Connection.Close();
                cmd.Dispose();
            }
            catch (Exception ex)
            {
                if (_WasClosed) ((IDbConnection)_conn).Close();
                _Result = ex.ToString();
            }
            return _Result;
        }

        /// <summary>
        /// Looks up the _RFldName column of the first OLE DB row where _SearchInFld equals
        /// _SearchValue. It returns "" for a null or empty search value without querying, "___"
        /// when no row matches, and lets database errors propagate.
        /// </summary>
        public static string SeekFor(string _TblName, string _SearchInFld, string _SearchValue, string _SearchValType, string _Filter, string _RFldName, OleDbConnection _Conn)
        {
            OleDbDataAdapter _OA;
            DataSet _DataSet = new DataSet();
            string _strSQL;
            DataTable _DataTable;
            string _Ret;
            // The message box only informs; execution continues afterwards.
            if (string.IsNullOrEmpty(_Conn.ConnectionString))
            {
                Interaction.MsgBox("Please Pass The Connection String", MsgBoxStyle.OkOnly, null);
            }
            if (string.IsNullOrEmpty(_SearchValue))
            {
                return "";
            }
            // Table and field names are joined into the text; only the value goes through the "?"
            // placeholder, which OLE DB binds by position.
            _strSQL = "Select * From " + _TblName + " where ";

            // Both branches build the same text; _SearchValType matters only for how the parameter
            // is typed below.
            if (_SearchValType == "S")
            {
                _strSQL = _strSQL + _SearchInFld + "=?";
            }
            else
            {
                _strSQL = _strSQL + _SearchInFld + "=?";
            }
            try
            {
                _OA = new OleDbDataAdapter(_strSQL, _Conn);
                if (_SearchValType == "S")
                {
                    _OA.SelectCommand.Parameters.AddWithValue("?", _SearchValue);
                }
                else
                {
                    // Values not marked "S" are parsed as invariant-culture decimals, so " 42 "
                    // binds as the number 42 and "12.5" parses on any machine culture. Text that
                    // fails to parse, such as "1,5" (Float allows no thousands separator), is
                    // bound as a string instead.
                    decimal _Number;
                    if (decimal.TryParse(_SearchValue.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out _Number))
                    {
                        _OA.SelectCommand.Parameters.AddWithValue("?", _Number);
                    }
                    else
                    {
                        _OA.SelectCommand.Parameters.AddWithValue("?", _SearchValue);
                    }
                }
                // Fill names the result table _TblName so it can be fetched by that name. Only row
                // 0 is read, and a missing _RFldName column makes the indexer throw
                // ArgumentException.
                _OA.Fill(_DataSet, _TblName);
                _DataTable = _DataSet.Tables[_TblName];
                if (_DataTable.Rows.Count > 0)
                {
                    _Ret = _DataTable.Rows[0][_RFldName].ToString();
                }
                else
                {
                    _Ret = "___";
                }
            }
            catch (Exception)
            {
                throw;
            }
            return _Ret;
        }

        /// <summary>
        /// Opens its own connection. Only _ServerType "SQL" (compared after ToUpper) runs a query;
        /// any other type returns "" without touching the database. _MatchCase must be "N", "U" or
        /// "L". "U" and "L" wrap the field in UPPER or LOWER, so the caller must pass _SearchText
        /// already in that case: "U" with "SMITH" matches a stored "Smith".
        /// </summary>
        public static string SeekSQL(string _TblName, string _FldName, string _SearchText, string _IntorStr, string _Filter, string _RFldName, string _ConnStr, string _ServerType = "SQL", string _MatchCase = "N")
        {
            _ServerType = _ServerType.ToUpper();
            string _strSQL = "SELECT * FROM " + _TblName + " WHERE ";
            string _Ret;

            if (_MatchCase == "N")
            {
                _strSQL = _strSQL + _FldName + "=@SearchText";
            }
            else if (_MatchCase == "U")
            {
                _strSQL = _strSQL + "UPPER(" + _FldName + ")=@SearchText";
            }
            else if (_MatchCase == "L")
            {
                _strSQL = _strSQL + "LOWER(" + _FldName + ")=@SearchText";
            }
            // This runs before the filter is appended, so for "I" it removes quotes only from the
            // table and field names; quotes in _Filter stay. The search value is a parameter and
            // is not affected.
            if (_IntorStr == "I") _strSQL = _strSQL.Replace("'", "");
            _Ret = "";

            if (!string.IsNullOrEmpty(_Filter))
            {
                _strSQL = _strSQL + " AND " + _Filter;
            }
            SqlConnection _Conn = null;
            SqlDataReader _rdr = null;
            try
            {
                if (_ServerType == "SQL")
                {
                    _Conn = new SqlConnection(_ConnStr);
                    SqlCommand _Comm = new SqlCommand(_strSQL, _Conn);
                    // A null search text is bound as an empty string.
                    _Comm.Parameters.AddWithValue("@SearchText", _SearchText ?? "");
                    if (_Conn.State != ConnectionState.Open) _Conn.Open();
                    _rdr = _Comm.ExecuteReader();
                    // Only the first row is read. An empty result gives "___", and _RFldName must
                    // exist in the row.
                    if (_rdr.HasRows)
                    {
                        if (_rdr.Read())
                        {
                            if (_Conn.State != ConnectionState.Open) _Conn.Open();
                            _Ret = _rdr[_RFldName].ToString();
                        }
                    }
                    else
                    {
                        _Ret = "___";
                    }
                    _rdr.Close();
                    if (_Conn.State == ConnectionState.Open) _Conn.Close();
                    _Conn.Dispose();
                    _Comm.Dispose();
                }
            }
            catch (Exception)
            {
                // Resources are released before the original exception is rethrown.
                if (_rdr != null) _rdr.Close();
                if (_Conn != null) _Conn.Dispose();
                throw;
            }
            return _Ret;
        }

        /// <summary>
        /// SQL Server counterpart of SeekFor on a caller's connection. _Filter is appended as raw
        /// text after AND. It returns "" for an empty search text, "___" when no row matches, and
        /// otherwise the first row's _RFldName value.
        /// </summary>
        public static string SSeekFor(string _TblName, string _FldName, string _SearchText, string _Filter, string _RFldName, SqlConnection _Conn)
        {
            SqlDataAdapter _OA;
            DataSet _DataSet = new DataSet();
            string _strSQL;
            DataTable _DataTable;
            string _Ret;
            if (string.IsNullOrEmpty(_SearchText))
            {
                return "";
            }
            _strSQL = "Select * From " + _TblName + " where " + _FldName + "=@SearchText";
            if (!string.IsNullOrEmpty(_Filter))
            {
                _strSQL = _strSQL + " AND " + _Filter;
            }
            try
            {
                _OA = new SqlDataAdapter(_strSQL, _Conn);
                _OA.SelectCommand.Parameters.AddWithValue("@SearchText", _SearchText);
                _OA.Fill(_DataSet, _TblName);
                _DataTable = _DataSet.Tables[_TblName];
                if (_DataTable.Rows.Count > 0)
                {
                    _Ret = _DataTable.Rows[0][_RFldName].ToString();
                }
                else
                {
                    _Ret = "___";
                }
            }
            catch (Exception)
            {
                throw;
            }
            return _Ret;
        }

        /// <summary>
        /// Loads one column's values into a list control reached through reflection. _Object needs
        /// a settable Text property, an Items property that is an IList, and parameterless
        /// BeginUpdate and EndUpdate methods. "O" uses OLE DB, "COMPACT" uses SQL CE, and anything
        /// else uses SQL Server. Every exception is swallowed, so a bad query or a control missing
        /// those members leaves it partly updated with no error. _ConnStr is passed by ref but only
        /// read.
        /// </summary>
        public static void FillComboBox(string _Type, string _TblName, string _fldName, bool _IsUnique, string _Filter, string _Order, object _Object, ref string _ConnStr)
        {
            DbCommand _Command;
            DbDataAdapter _OA;
            DbConnection _Conn;
            DataSet _DataSet = new DataSet();
            bool _IsDistinct = true;
            if (_Type.ToUpper() == "O")
            {
                _Conn = new OleDbConnection(_ConnStr);
            }
            else if (_Type.ToUpper() == "COMPACT")
            {
                _Conn = new SqlCeConnection(_ConnStr);
            }
            else
            {
                _Conn = new SqlConnection(_ConnStr);
            }

            try
            {
                // A provider-matched command and adapter are created here; the command is replaced
                // below once the SQL text is known.
                if (_Type.ToUpper() == "O")
                {
                    _Command = new OleDbCommand();
                    _OA = new OleDbDataAdapter();
                }
                else if (_Type.ToUpper() == "COMPACT")
                {
                    _Command = new SqlCeCommand();
                    _OA = new SqlCeDataAdapter();
                }
                else
                {
                    _Command = new SqlCommand();
                    _OA = new SqlDataAdapter();
                }

                // _IsUnique is a bool, so this check always passes and DISTINCT follows _IsUnique.
                if (_IsUnique.GetType().ToString() == "System.Boolean")
                {
                    _IsDistinct = _IsUnique;
                }
                // Maps the adapter's default "Table" name to _TblName. The code still reads the
                // result through Tables[0].
                _OA.TableMappings.Add("Table", _TblName);

                string _strSQL;
                // Example: field "Name", table "Cust", unique, order "Name" gives "Select DISTINCT
                // Name  from Cust ORDER BY Name ". The doubled spaces do no harm.
                _strSQL = "Select " + (_IsDistinct ? "DISTINCT" : "") + " ";
                _strSQL = _strSQL + " " + _fldName + " ";
                _strSQL = _strSQL + " from " + _TblName;
                if (!string.IsNullOrEmpty(_Filter)) _strSQL = _strSQL + " WHERE " + _Filter + " ";
                if (!string.IsNullOrEmpty(_Order)) _strSQL = _strSQL + " ORDER BY " + _Order + " ";
                if (_Type.ToUpper() == "O")
                {
                    _Command = new OleDbCommand(_strSQL, (OleDbConnection)_Conn);
                }
                else if (_Type.ToUpper() == "COMPACT")
                {
                    _Command = new SqlCeCommand(_strSQL, (SqlCeConnection)_Conn);
                }
                else
                {
                    _Command = new SqlCommand(_strSQL, (SqlConnection)_Conn);
                }

                _Command.CommandType = CommandType.Text;
                _OA.SelectCommand = _Command;
                // The connection is never opened explicitly; Fill opens and closes it itself.
                _OA.Fill(_DataSet);
                _OA.Dispose();
                _OA = null;
                _DataSet.AcceptChanges();
                DataTable _DataTable = _DataSet.Tables[0];
                _DataSet.Dispose();

                Type _ObjectType = _Object.GetType();
                // Text is blanked and Items emptied first, so old entries never mix with the new
                // rows.
                _ObjectType.GetProperty("Text").SetValue(_Object, "", null);
                IList _Items = (IList)_ObjectType.GetProperty("Items").GetValue(_Object, null);
                _Items.Clear();
                _ObjectType.GetMethod("BeginUpdate", Type.EmptyTypes).Invoke(_Object, null);
                foreach (DataRow _DataRow in _DataTable.Rows)
                {
                    // Every value is added as a string, and a DBNull becomes "".
                    _Items.Add(_DataRow[_fldName].ToString());
                }
                _ObjectType.GetMethod("EndUpdate", Type.EmptyTypes).Invoke(_Object, null);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection only if it is still open.
                if (_Conn.State == ConnectionState.Open) _Conn.Close();
                _DataSet.Dispose();
            }
        }

        /// <summary>
        /// Rewrites the caller's SELECT by replacing the first "*" with "Count(*)". For example,
        /// "SELECT * FROM Orders WHERE Qty&gt;0" becomes "SELECT Count(*) FROM Orders WHERE
        /// Qty&gt;0". A query without "*" runs unchanged, and its first column of the first row is
        /// converted to int. No rows gives a null scalar, which converts to 0.
        /// </summary>
        public static int CountRecords(string _Connection, string _Query)
        {
            SqlConnection conn = new SqlConnection(_Connection);
            int _StarPos = _Query.IndexOf("*");
            if (_StarPos >= 0) _Query = _Query.Remove(_StarPos, 1).Insert(_StarPos, "Count(*)");
            SqlCommand cmd = new SqlCommand(_Query, conn);
            int cnt = 0;
            try
            {
                using (conn)
                {
                    conn.Open();
                    cnt = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
                conn.Dispose();
                cmd.Clone();
                cmd.Dispose();
            }
            return cnt;
        }

        /// <summary>
        /// Counts rows in _TblName, adding _Filter as a raw WHERE clause when it is not empty. For
        /// example, "Orders" with "Qty&gt;0" gives "Select Count(*) FROM Orders WHERE Qty&gt;0".
        /// "SQL" uses SqlClient and "COMPACT" uses SQL CE; any other type returns 0 without a
        /// query. A null _Filter throws at Equals.
        /// </summary>
        public static int CountRecordInTable(string _ConnStr, string _TblName, string _ServerType = "SQL", string _Filter = "")
        {
            int _Count = 0;
            string _strSQL = "Select Count(*) FROM " + _TblName;
            if (!_Filter.Equals("")) _strSQL = _strSQL + " WHERE " + _Filter;
            if (_ServerType.ToUpper() == "SQL")
            {
                SqlConnection _Conn = new SqlConnection(_ConnStr);
                SqlCommand _Comm = new SqlCommand(_strSQL, _Conn);
                try
                {
                    using (_Conn)
                    {
                        _Conn.Open();
                        _Count = Convert.ToInt32(_Comm.ExecuteScalar());
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    _Conn.Close();
                    _Conn.Dispose();
                    _Comm.Dispose();
                }
            }
            else if (_ServerType.ToUpper() == "COMPACT")
            {
                SqlCeConnection _Conn = new SqlCeConnection(_ConnStr);
                SqlCeCommand _Comm = new SqlCeCommand(_strSQL, _Conn);
                try
                {
                    using (_Conn)
                    {
                        _Conn.Open();
                        _Count = Convert.ToInt32(_Comm.ExecuteScalar());
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    _Conn.Close();
                    _Conn.Dispose();
                    _Comm.Dispose();
                }
            }

            return _Count;
        }

        /// <summary>
        /// Rebuilds the date from its year, month and day, then formats it with the current
        /// culture's VB conversion, which prints a midnight value as date only. The time to the
        /// second is appended only when _Type is empty.
        /// </summary>
        public static string DateTime4SQL(DateTime _date, string _Type = "")
        {
            string _Ret = "";
            _Ret = Conversions.ToString(DateAndTime.DateSerial(DateAndTime.DatePart("yyyy", _date), DateAndTime.DatePart("m", _date), DateAndTime.DatePart("d", _date)));
            if (string.IsNullOrEmpty(_Type)) _Ret = _Ret + " " + Conversions.ToString(DateAndTime.TimeSerial(DateAndTime.Hour(_date), DateAndTime.Minute(_date), DateAndTime.Second(_date)));
            return _Ret.ToString();
        }

        /// <summary>
        /// Same as DateTime4SQL with the condition reversed: the time is appended only when _Type
        /// is non-empty.
        /// </summary>
        public static string Date4SQL(DateTime _date, string _Type = "")
        {
            string _Ret = "";
            _Ret = Conversions.ToString(DateAndTime.DateSerial(DateAndTime.DatePart("yyyy", _date), DateAndTime.DatePart("m", _date), DateAndTime.DatePart("d", _date)));
            if (!string.IsNullOrEmpty(_Type))
            {
                _Ret = _Ret + " " + Conversions.ToString(DateAndTime.TimeSerial(DateAndTime.Hour(_date), DateAndTime.Minute(_date), DateAndTime.Second(_date)));
            }

            return _Ret.ToString();
        }

        /// <summary>
        /// TimeSerial keeps hours, minutes and seconds, so milliseconds are dropped. VB conversion
        /// prints the result as time only.
        /// </summary>
        public static string Time4SQL(DateTime _date, string _Type = "")
        {
            string _Ret = Conversions.ToString(DateAndTime.TimeSerial(DateAndTime.Hour(_date), DateAndTime.Minute(_date), DateAndTime.Second(_date)));
            return _Ret.ToString();
        }

        /// <summary>
        /// An inclusive range test using VB late-bound comparison with binary text comparison. Both
        /// sides are always evaluated because &amp; does not short-circuit. Example: Between(5, 1,
        /// 5) is true.
        /// </summary>
        public static bool Between(object _What, object _From, object _To)
        {
            return Conversions.ToBoolean(Operators.CompareObjectGreaterEqual(_What, _From, false)) & Conversions.ToBoolean(Operators.CompareObjectLessEqual(_What, _To, false));
        }

        /// <summary>
        /// Counts rows whose ID column equals _ID and returns true for any count above zero. The ID
        /// is a parameter and the table name is concatenated. Errors propagate.
        /// </summary>
        public static bool IsIDFoundonRemote(string _Connection, string _TableName, int _ID)
        {
            SqlConnection _Conn = new SqlConnection(_Connection);
            SqlCommand _Comm = new SqlCommand("SELECT COUNT(*) FROM " + _TableName + " WHERE ID=@ID", _Conn);
            _Comm.Parameters.AddWithValue("@ID", _ID);
            bool _Exists = false;
            try
            {
                using (_Conn)
                {
                    _Conn.Open();
                    int _RecCounts = Convert.ToInt32(_Comm.ExecuteScalar());
                    if (_RecCounts > 0) _Exists = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                _Conn.Close();
                _Conn.Dispose();
                _Comm.Clone();
                _Comm.Dispose();
            }

            return _Exists;
        }

        /// <summary>
        /// Sends one request to _URL with a 10-second timeout. Any response means true. Any
        /// exception from GetResponse means false; these include timeouts, name-resolution errors
        /// and HTTP error statuses, which raise WebException. A malformed _URL throws
        /// UriFormatException before the try, so that error reaches the caller.
        /// </summary>
        public static bool IsConnectionAvailable(string _URL = "http://www.google.com/")
        {
            Uri oUrl = new Uri(_URL);
            WebRequest oWebRequest = WebRequest.Create(oUrl);
            oWebRequest.Timeout = 10000; // 10 seconds
            try
            {
                WebResponse oWebResponse = oWebRequest.GetResponse();
                oWebResponse.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                oWebRequest = null;
            }
        }

        /// <summary>
        /// Returns "1" or "0" as text. On failure it also shows a message box, so it needs an
        /// interactive session. No timeout is set, so WebRequest's default applies.
        /// </summary>
        public static string IsINIsConnected()
        {
            string ReturnVal = "0";
            try
            {
                WebRequest myReq = WebRequest.Create("http://www.microsoft.com");
                WebResponse myRes = myReq.GetResponse();
                ReturnVal = "1";
                myRes.Close();
            }
            catch (Exception)
            {
                ReturnVal = "0";
            }
            if (ReturnVal != "1")
            {
                Interaction.MsgBox("The internet is not connected. Please connect", MsgBoxStyle.OkOnly, null);
            }

            return ReturnVal;
        }

        /// <summary>
        /// Builds a connection string. Example: LOCAL, SQL, host "srv", database "Sales", user
        /// "u1", empty password, integrated security gives "Server=srv;DataBase=Sales;User
        /// ID=u1;Integrated Security=True". For REMOTE, only SQL adds a host on port 1433; other
        /// types start with ";Initial Catalog=". An unrecognised _For yields only the credential
        /// parts. Null _UN or _PW throws.
        /// </summary>
        public static string GetConnectionString(string _For, string _ServerType, string _HostName, string _DBName, string _UN, string _PW, bool _IS, bool _UI)
        {
            _ServerType = _ServerType.ToUpper();
            string _ConnStr = "";
            if (_For.ToUpper() == "LOCAL")
            {
                if (_ServerType.ToUpper() == "SQL")
                {
                    _ConnStr = "Server=" + _HostName + ";DataBase=" + _DBName;
                }
                else if (_ServerType.ToUpper() == "EXPRESS")
                {
                    _ConnStr = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + _DBName;
                }
                else if (_ServerType.ToUpper() == "COMPACT")
                {
                    _ConnStr = "Data Source='" + _DBName + "'";
                }
            }
            else if (_For.ToUpper() == "REMOTE")
            {
                if (_ServerType == "SQL")
                {
                    _ConnStr = "Data Source=" + _HostName + ",1433";
                }
                _ConnStr = _ConnStr + ";Initial Catalog=" + _DBName;
            }

            if (_ServerType.ToUpper() == "COMPACT")
            {
                // COMPACT gets only a password, with a trailing semicolon; user name and security
                // flags are ignored.
                if (_PW.Length > 0)
                {
                    _ConnStr = _ConnStr + ";Password=" + _PW;
                    _ConnStr = _ConnStr + ";";
                }
            }
            else
            {
                if (_UN.Length > 0) _ConnStr = _ConnStr + ";User ID=" + _UN;
                if (_PW.Length > 0) _ConnStr = _ConnStr + ";Password=" + _PW;
                if (_IS) _ConnStr = _ConnStr + ";Integrated Security=True";
                if (_UI) _ConnStr = _ConnStr + ";User Instance=True";
            }
            return _ConnStr;
        }

        /// <summary>
        /// Fills a table named _tableName using _squery, or "SELECT * FROM" that table when the
        /// query is blank. A blank table name returns an empty DataSet without querying. The
        /// adapter opens and closes the connection itself, and Fill errors propagate.
        /// </summary>
        public static DataSet SearchResult(string _tableName, string _squery, string _ConnStr)
        {
            SqlConnection _OConn = new SqlConnection(_ConnStr);
            DataSet _DataSet = new DataSet();
            if (_tableName.Trim().Length > 0)
            {
                if (!(_squery.Trim().Length > 0)) _squery = "SELECT * FROM " + _tableName;
                SqlDataAdapter _OA = new SqlDataAdapter(_squery, _OConn);
                _OA.Fill(_DataSet, _tableName);
            }
            _OConn.Close();
            _OConn.Dispose();
            return _DataSet;
        }

        /// <summary>
        /// "DC" (the default) capitalises each word's first letter and leaves the rest as it is.
        /// "UL" uses proper case, which lowercases the rest, so "mcDONALD st" gives "McDONALD St"
        /// under DC but "Mcdonald St" under UL. "U" and "L" change the whole text; unknown codes
        /// return "".
        /// </summary>
        public static string Convert2UL(string _Text, string _Type = "DC")
        {
            string strRep = "";
            if (_Type.ToUpper() == "DC")
            {
                strRep = DelveStrConv(_Text);
            }
            else if (_Type.ToUpper() == "UL")
            {
                strRep = Strings.StrConv(_Text, VbStrConv.ProperCase, 0);
            }
            else if (_Type.ToUpper() == "U")
            {
                strRep = Strings.StrConv(_Text, VbStrConv.Uppercase, 0);
            }
            else if (_Type.ToUpper() == "L")
            {
                strRep = Strings.StrConv(_Text, VbStrConv.Lowercase, 0);
            }
            return strRep;
        }

        /// <summary>
        /// Trims the outer whitespace and splits on single spaces. Consecutive spaces produce empty
        /// words, which come back as "", so the join keeps them: "a  b" becomes "A  B".
        /// Whitespace-only input returns "".
        /// </summary>
        private static string DelveStrConv(string _str)
        {
            int i;
            string ret = "";
            string[] _words;
            if (_str.Trim().Length < 1) return ret;
            _words = _str.Trim().Split(' ');
            for (i = 0; i <= _words.GetUpperBound(0); i++)
            {
                _words[i] = DelveWordConv(_words[i]);
            }
            ret = string.Join(" ", _words);
            return ret;
        }

        /// <summary>
        /// Uppercases only the first character and appends the rest unchanged; a word whose trimmed
        /// length is zero becomes "".
        /// </summary>
        private static string DelveWordConv(string _word)
        {
            int _LenWord;
            string ret = "";
            _LenWord = _word.Trim().Length;
            if (_LenWord > 0)
            {
                ret = _word.ToUpper().Substring(0, 1);
                ret = ret + _word.Substring(1);
            }
            return ret;
        }
    }
}
