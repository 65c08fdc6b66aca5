/*
 * Writes and reads the CASE XML export format. CreateXML makes a new file with an empty CASE root
 * that carries the application version. AppendinXML loads the file, adds one element per table
 * with an IdentityColumn child and one Record per data row, and saves it again. ReadXMLnew loads
 * such a file, maps each child of the root back to a table and connection string, reads that
 * table's columns from INFORMATION_SCHEMA, and inserts each record; on compact databases, records
 * whose IDs were listed in a DATAPATH text file are updated instead. Errors and the file's version
 * are kept in shared static fields that each ReadXMLnew call resets, so ListOfErrors and
 * XMLVersion are read after the call.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using CASE;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace CASE.classes
{
    class clsXML
    {

        /// <summary>
        /// Replaced with a new list at the start of every ReadXMLnew call and filled with exception
        /// messages during it. It is null until the first call.
        /// </summary>
        private static List<string> mlstErrors;
        /// <summary>
        /// Version attribute of the file read by the last ReadXMLnew call. It is reset to "" at the
        /// start of each call.
        /// </summary>
        private static string msXMLVersion = "";

        /// <summary>
        /// Function to create a xml file for a specific set of data:
        /// This is the how we want to create it abd store data, for multiple tables.
        /// </summary>
        /// <param name="_path"> File location to store the file in</param>
        /// <returns></returns>
        public static bool CreateXML(string _path)
        {
            // Becomes true only after the whole file has been written and closed.
            bool Retval = false;
            // If the file exists, the user decides: Yes deletes it, and No returns false without
            // touching the file. Any exception in this block is discarded, and execution falls
            // through to the write.
            try
            {
                // File Check
                if (File.Exists(_path) == true)
                {
                    if (MessageBox.Show("File Already Exists... Want to delete it...?", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        File.Delete(_path);
                    else
                        return false;
                }
            }
            catch (Exception)
            {
            }


            try
            {
                // Create the writer for crearion of the xml file
                XmlTextWriter _writer = new XmlTextWriter(_path, System.Text.Encoding.UTF8);
                // start the documents
                _writer.WriteStartDocument(true);
                // Child elements are indented one character per level.
                _writer.Formatting = Formatting.Indented;
                _writer.Indentation = 1;
                _writer.WriteComment("This is an automatically generated CASE Export file, please do not alter");
                // The version text is passed inside the element name string. ReadXMLnew later
                // reads it back as the version attribute of the CASE root, so the two must stay in
                // step.
                _writer.WriteStartElement("CASE version='" + Application.ProductVersion + "'");
                // The root is closed empty right away. AppendinXML adds table elements to it
                // later.
                _writer.WriteEndElement();
                _writer.WriteEndDocument();
                _writer.Close();

                Retval = true;

            }
            catch (Exception Err)
            {
                // The exception text is dropped; the caller only sees false.
                Err.ToString();
                Retval = false;

            }
            return Retval;

        }

        /// <summary>
        /// Function to append a specific set of data to an existing xml file:
        /// After creating a file we can do this
        /// </summary>
        /// <param name="_xmlpath">File path</param>
        /// <param name="_dtData">Actual Data Table that has to be added into xml file,</param>
        /// <param name="NewNodeName">Name of the node to which data is to be witten Appended in XML</param>
        /// <param name="AIDColName">Name of the identity column</param>
        /// <param name="EncryptData">Not used</param>
        /// <returns></returns>
        public static int AppendinXML(string _xmlpath, DataTable _dtData, string NewNodeName,string AIDColName, bool EncryptData)
        {
            // Counts the rows written, which is also the return value. It is 0 for a null table, a
            // missing file or any exception.
            int RetVal = 0;
            try
            {
                

                // Check for NUll values
                if (_dtData != null)
                {
                    // File existance Check
                    if (File.Exists(_xmlpath))
                    {


                        // To eneter from beginning
                        XmlDocument _Doc = new XmlDocument();
                        // The whole file is loaded into memory and saved back at the end, so each
                        // call rewrites the file.
                        _Doc.Load(_xmlpath);




                        // The element name comes from the caller, for example "Data.Customers". A
                        // separate element is created on every call, even if one with the same
                        // name already exists.
                        XmlNode _TableNode = _Doc.CreateNode(XmlNodeType.Element, NewNodeName, null);
                        // Always the first child of the table element. It holds "" when the table
                        // has no identity column, and ReadXMLnew treats that as no identity.
                        XmlNode _AIDColNode = _Doc.CreateElement("IdentityColumn");
                        _AIDColNode.InnerText =AIDColName;
                        _TableNode.AppendChild(_AIDColNode);



                        //generate Query validations
                        List<string> _CondNames = new List<string>();

                        if (_CondNames.Count > 0)
                        {
                            XmlNode _validations = _Doc.CreateNode(XmlNodeType.Element, "Validation", null);
                            foreach (string CondName in _CondNames)
                            {
                                XmlNode _Validate = _Doc.CreateElement("Validate");
                                _Validate.InnerText = CondName;
                                _validations.AppendChild(_Validate);
                            }
                        }


                        // generate on check exitsance needed Queries
                        DataTable _dtIncludeInCheck = new DataTable();

                        if (_dtIncludeInCheck != null && _dtIncludeInCheck.Rows.Count > 0)
                        {

                            XmlNode _IncludeInCheck = _Doc.CreateNode(XmlNodeType.Element, "CheckExistance", null);

                            foreach (DataRow dr in _dtIncludeInCheck.Rows)
                            {
                                XmlNode _Rule = _Doc.CreateNode(XmlNodeType.Element, "Rule", null);

                                XmlNode _TableName = _Doc.CreateElement("FromTableName");
                                _TableName.InnerText = dr[""].ToString();

                                XmlNode _FromCol = _Doc.CreateElement("FromColumnName");
                                _FromCol.InnerText = dr[""].ToString();

                                XmlNode _CurrCol = _Doc.CreateElement("CurrColumnName");
                                _CurrCol.InnerText = dr[""].ToString();

                                _Rule.AppendChild(_TableName);
                                _Rule.AppendChild(_FromCol);
                                _Rule.AppendChild(_CurrCol);

                                _IncludeInCheck.AppendChild(_Rule);

                            }
                            _TableNode.AppendChild(_IncludeInCheck);
                        }



                        // Loop for each row in data table
                        for (int _irow = 0; _irow < _dtData.Rows.Count; _irow++)
                        {
                            //New Record Node
                            XmlNode _RecordNode = _Doc.CreateNode(XmlNodeType.Element, "Record", null);

                            // Loop through each cols in data.
                            for (int _icol = 0; _icol < _dtData.Columns.Count; _icol++)
                            {
                                if (!string.IsNullOrEmpty(_dtData.Rows[_irow][_icol].ToString().Trim()))  //rule for blank colum
                                {
                                    // Now create Xml node in xml Doc using each columns
                                    XmlNode _ColNode = _Doc.CreateElement(_dtData.Columns[_icol].ColumnName);
                                    // Values that are empty or whitespace after ToString,
                                    // including database nulls, were skipped just above. On
                                    // import, such a column has no element and is left out of the
                                    // INSERT.
                                    _ColNode.InnerText = _dtData.Rows[_irow][_icol].ToString();         // assign curr value to xml node

                                    //append col node to record node
                                    _RecordNode.AppendChild(_ColNode);
                                }
                            }
                            // Append the user node to XmlDoc
                            _TableNode.AppendChild(_RecordNode);

                            // append records to document
                            _Doc.DocumentElement.AppendChild(_TableNode);

                            // The table node is re-appended on every row. Because AppendChild
                            // moves a node that is already attached, the document ends up with one
                            // copy of it. With zero rows it is never attached, and the saved file
                            // is unchanged.
                            RetVal = RetVal + 1;
                        }
                        //Save XML
                        _Doc.Save(_xmlpath);
                        
                    }
                    else
                        MessageBox.Show(_xmlpath + " location does not exists.");
                }
            }
            catch (Exception err)
            {
                // An exception before the save leaves the file as it was and returns 0, even if
                // some rows had already been built in memory.
                err.ToString(); 
                RetVal = 0;
            }

            return RetVal;


        }

        /// <summary>
        /// Get the errors of the xml file read at last
        /// </summary>
        public static List<string> ListOfErrors
        {
            // Returns the same list object ReadXMLnew fills, or null if ReadXMLnew has not run
            // yet.
            get { return mlstErrors; }
            set { mlstErrors.Clear(); }
        }

        /// <summary>
        /// Get the version of xml file read at last 
        /// </summary>
        public static string XMLVersion
        {
            // Holds "" until a read succeeds in parsing the version attribute.
            get { return msXMLVersion; }
        }

        /// <summary>
        /// Imports every table element under the CASE root into the database named by its prefix.
        /// It skips tables the database does not know. With CheckExistance, it consumes a
        /// DATAPATH\&lt;table&gt;.txt list of IDs for each table. Results are reported only through
        /// ListOfErrors.
        /// </summary>
        public static void ReadXMLnew(string msprvXMLFilePath, bool CheckExistance)
        {
            // Both shared fields are reset first, so errors and the version always refer to this
            // call alone.
            msXMLVersion = "";
            mlstErrors = new List<string>();

            /**** File Reading ******/
            string msSTRString = "/CASE";

            try
            {
                // Load XMl File Doc and Name Space
                XmlDocument _Doc = new XmlDocument();
                // A missing or malformed file throws here. The outer catch records the message and
                // nothing is imported.
                _Doc.Load(msprvXMLFilePath);
                XmlNamespaceManager _NamSpMgr = new XmlNamespaceManager(_Doc.NameTable);

                // Get root element
                XmlNode _root = _Doc.DocumentElement.SelectSingleNode(msSTRString);
                string _RefCol = "";
                string _UCCol = "";

                // The absolute path "/CASE" resolves to the root itself. If the root has another
                // name or no version attribute, this throws. The outer catch records it and no
                // table is processed.
                msXMLVersion = _Doc.DocumentElement.SelectSingleNode(msSTRString + "/@version", _NamSpMgr).Value;

                //Loop for number of Tables
                for (int i = 0; i < _root.ChildNodes.Count; i++)  // get no of nodes under root elemnet
                {

                    //Get Table Name and stuff.
                    string lsConnStr = TELRIBEX.ConnStrLOC;
                    // Table element names look like "Master.Users" or "Data.Users". A name without
                    // a dot is used as the table name as it stands.
                    string _tablename = "";
                    string _FullTblName = _root.ChildNodes.Item(i).Name.ToString();
                    string _DataOrMaster = "";

                    // The split is at the first dot. The prefix switches to MasterConnStrLOC only
                    // when it contains "master", case-insensitively; any other prefix keeps
                    // ConnStrLOC.
                    if (_root.ChildNodes.Item(i).Name.ToString().Contains("."))
                    {
                        _tablename = _FullTblName.Substring(_FullTblName.IndexOf(".") + 1);
                        _DataOrMaster = _FullTblName.Substring(0, _FullTblName.IndexOf("."));
                        if (_DataOrMaster.ToLower().Contains("master"))
                        {
                            lsConnStr = TELRIBEX.MasterConnStrLOC;
                        }
                    }
                    else
                    {
                        _tablename = _root.ChildNodes.Item(i).Name.ToString();
                    }

                    // Get curr table columns and datatype
                    string _qry = "";
                    // Any server type other than "sql" gets the compact form of the query here.
                    // GetFormatedColumnName, by contrast, requires exactly "compact".
                    if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                    {
                        _qry = " SELECT COLUMN_NAME,DATA_TYPE,(case when COLUMNPROPERTY(object_id(TABLE_SCHEMA+'.'+TABLE_NAME), COLUMN_NAME, 'IsIdentity') = 1 then 1 else 0 end ) as 'Identity'";
                        _qry = _qry + " FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + _tablename + "' ";
                    }
                    else
                    {
                        _qry = " SELECT COLUMN_NAME,DATA_TYPE,(CASE when AutoInc_IncRement = 1 then 1 else 0 end) as [Identity]";
                        _qry = _qry + " FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + _tablename + "' ";
                    }
                    DataTable dtCols = new DataTable();
                    // A failing schema query is swallowed without being added to the error list.
                    // dtCols stays an empty table, so the table is skipped below.
                    try
                    {
                        dtCols = Datas.GetDataTable(TELRIBEX.SERVERTYPE, _qry, "", _tablename, "", lsConnStr, "", "", "");
                    }
                    catch (Exception Err)
                    {
                        Err.ToString();
                    }

                    //dont insert to unknown tables

                    if (dtCols != null && dtCols.Rows.Count > 0)
                    {
                        string lsINSQuery = ",";

                        #region check existance
                        // The identity column name comes from the file, not from the database
                        // schema. It is compared case-insensitively with the database columns
                        // later.
                        string AIDColName = "";
                        if (_Doc.DocumentElement.SelectSingleNode(msSTRString + "/" + _FullTblName + "/IdentityColumn") != null)
                        {
                            AIDColName = _Doc.DocumentElement.SelectSingleNode(msSTRString + "/" + _FullTblName + "/IdentityColumn").InnerText;
                        }
                        List<string> _CheckNotToInclude = new List<string>();

                        // The text file is read only when CheckExistance is set, and only for this
                        // table's name, for example DATAPATH\Users.txt. It uses the one-line comma
                        // format that ExportIDsInTxt writes.
                        if (CheckExistance)
                        {
                            //Check txt file if exists:

                            string txtname = "";
                            //File is not loaded on mas.. becz app cannot write txt fles on server/ 
                            if (System.IO.File.Exists((TELRIBEX.DATAPATH + "\\" + _tablename + ".txt")))
                            {
                                // Line breaks are removed so the list fits inside IN (...). For
                                // example, "5,7,9\r\n" becomes "5,7,9".
                                txtname = System.IO.File.ReadAllText((TELRIBEX.DATAPATH + "\\" + _tablename + ".txt")).Replace("\r\n", "");



                                // The identity column is bracket-quoted with any "]" doubled, so
                                // the query reads like "Select * from [Users] where [ID] in
                                // (5,7,9)".
                                string _txtqry = " Select * from [" + _tablename + "] where  [" + AIDColName.Replace("]", "]]") + "] in (" + txtname + ")";
                                // Always runs against ConnStrLOC, even for master tables. It is
                                // not inside its own try, so an exception here ends the whole
                                // import through the outer catch.
                                DataTable dttxt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, _txtqry, "", _tablename, "", TELRIBEX.ConnStrLOC, "", "", "");


                                if (dttxt != null)
                                    foreach (DataRow dr in dttxt.Rows)
                                    {
                                        // These are the IDs from the file that already exist in
                                        // the database. Only the compact branch uses them, to
                                        // choose UPDATE over INSERT.
                                        _CheckNotToInclude.Add(dr[AIDColName].ToString());
                                    }

                                try
                                {
                                    // The file is removed after use so a later import does not
                                    // reuse the same list. A failed delete is ignored.
                                    System.IO.File.Delete(TELRIBEX.DATAPATH + "\\" + _tablename + ".txt");
                                }
                                catch (Exception Err)
                                {
                                    Err.ToString();
                                }
                            }
                        }
                        #endregion

                        // validation check!!
                        if (_Doc.DocumentElement.SelectSingleNode(msSTRString + "/" + _FullTblName + "/Validation") != null)
                        {
                            XmlNodeList lstvalid = _Doc.DocumentElement.SelectNodes(msSTRString + "/" + _FullTblName + "/Validation");
                            foreach (XmlNode _vali in lstvalid)
                            {
                                //Now add .
                                lsINSQuery += _vali.SelectSingleNode("Validate").InnerText;
                            }

                        }

                        // CheckExistence
                        if (_Doc.DocumentElement.SelectSingleNode(msSTRString + "/" + _FullTblName + "/CheckExistance") != null)
                        {
                            XmlNodeList lstcheck = _Doc.DocumentElement.SelectNodes(msSTRString + "/" + _FullTblName + "/CheckExistance/Rule");
                            string lsAvoidInsert = "";
                            foreach (XmlNode _Existance in lstcheck)
                            {
                                _UCCol = _Existance.SelectSingleNode("FromTableName").InnerText;
                                _UCCol = _Existance.SelectSingleNode("FromColumnName").InnerText;
                                _UCCol = _Existance.SelectSingleNode("CurrColumnName").InnerText;

                                lsAvoidInsert = "Select * from " + _Existance.SelectSingleNode("FromTableName").InnerText;
                                lsAvoidInsert = lsAvoidInsert + " where " + _Existance.SelectSingleNode("FromColumnName").InnerText + "= '";
                                lsAvoidInsert += "'";

                            }
                        }// else dont vcheck existance


                        // Selects the Record elements under every table element with this name,
                        // not just the one at position i.
                        XmlNodeList _RecordNodes = _Doc.DocumentElement.SelectNodes(msSTRString + "/" + _FullTblName + "/Record");
                        string lsqry = "";
                        if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                        {

                            // One connection and one command are shared by all records of this
                            // table. The command's parameters are cleared per record.
                            SqlConnection sqlCon = new SqlConnection(lsConnStr);
                            SqlCommand cmd = new SqlCommand();
                            cmd.Connection = sqlCon;
                            // Identity insert is switched on when the file names an identity
                            // column or was written by a different application version. A failure
                            // is recorded, but the records are still attempted.
                            if (!string.IsNullOrEmpty(AIDColName) || msXMLVersion != Application.ProductVersion)
                            {
                                lsqry = "SET Identity_Insert " + _tablename + " ON";
                                try
                                {
                                    sqlCon.Open();
                                    cmd.CommandText = lsqry;
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception err)
                                {
                                    mlstErrors.Add(err.Message);
                                }
                            }

                            foreach (XmlNode _RecordNode in _RecordNodes)
                            {

                                //go thru each columns to get name
                                string _cols = "";
                                string _vals = "";
                                string _curridval = "";
                                string _curridvalue = "";


                                // Columns are taken in database order, and only those present in
                                // the record are used. XML elements with no matching table column
                                // are ignored, and table columns missing from the record are left
                                // to the database.
                                foreach (DataRow dr in dtCols.Rows)
                                {
                                    if (_RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()) != null)
                                    {
                                        if (!string.IsNullOrEmpty(AIDColName))
                                        {
                                            if (dr["COLUMN_NAME"].ToString().ToLower().Equals(AIDColName.ToLower()))
                                            {
                                                // The identity value is passed as the @IdentityValue
                                                // parameter, while the other values are inlined as
                                                // text.
                                                _curridval = dr["COLUMN_NAME"].ToString() + " = @IdentityValue";
                                                _curridvalue = _RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()).InnerText;
                                            }
                                        }
                                        // Every value is quoted as a string, with single quotes
                                        // replaced by spaces, so "O'Brien" is stored as "O Brien".
                                        _vals = _vals + "'" + _RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()).InnerText.Replace("'", " ") + "',";
                                        _cols = _cols + _RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()).Name + ",";
                                    }
                                    // else means that xml record doesnt have a column by that name in current version
                                    //or different version
                                }


                                // A record that shares no column with the table produces no
                                // statement and is skipped.
                                if (_cols.Length == 0)
                                    continue;
                                _cols = _cols.Substring(0, _cols.Length - 1);
                                _vals = _vals.Substring(0, _vals.Length - 1);
                                lsqry = "";
                                if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                                {
                                    if (!string.IsNullOrEmpty(AIDColName))
                                    {
                                        // With identity column ID and value 12, the statement
                                        // becomes "IF NOT EXISTS (SELECT 1 FROM Users WHERE ID =
                                        // @IdentityValue ) BEGIN Insert INTO [Users] (ID,Name)
                                        // VALUES ( '12','Ann'); END". Rows that already exist are
                                        // left unchanged rather than updated.
                                        lsqry = " IF NOT EXISTS (SELECT 1 FROM " + _tablename + "  WHERE " + _curridval + " )";
                                        lsqry = lsqry + " BEGIN ";
                                    }

                                }
                                else
                                {
                                    lsqry = "";
                                }
                                lsqry = lsqry
                                        +
                                        " Insert INTO [" + _tablename + "] (" + _cols + ") VALUES ( " + _vals + "); ";

                                if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                                {
                                    if (!string.IsNullOrEmpty(AIDColName))
                                    {
                                        lsqry = lsqry + " END ";
                                    }
                                }

                                try
                                {
                                    // The connection is opened here if the identity-insert step
                                    // did not open it, or if that step failed to.
                                    if (!(sqlCon.State == ConnectionState.Open))
                                        sqlCon.Open();
                                    // The shared command would otherwise still carry the previous
                                    // record's @IdentityValue.
                                    cmd.Parameters.Clear();
                                    if (!string.IsNullOrEmpty(_curridval))
                                        cmd.Parameters.AddWithValue("@IdentityValue", _curridvalue);
                                    cmd.CommandText = lsqry;
                                    // A failing record is logged, and the loop moves on to the
                                    // next one.
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception err)
                                {
                                    mlstErrors.Add(err.Message);
                                }

                            }

                            // Identity insert is switched off only under the same condition that
                            // switched it on. Either way, the connection is closed and disposed
                            // once this table is done.
                            if (!string.IsNullOrEmpty(AIDColName) || msXMLVersion != Application.ProductVersion)
                            {
                                try
                                {
                                    lsqry = "SET Identity_Insert " + _tablename + " OFF";
                                    cmd.CommandText = lsqry;
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception err)
                                {
                                    mlstErrors.Add(err.Message);
                                }
                                finally
                                {
                                    sqlCon.Close();
                                    sqlCon.Dispose();
                                }
                            }
                            else
                            {
                                sqlCon.Close();
                                sqlCon.Dispose();
                            }
                        }
                        else if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
                        {
                            // sql conn

                            SqlCeConnection sqlCon = new SqlCeConnection(lsConnStr);
                            // Mirrors the SQL Server branch on a compact connection, but without
                            // IF NOT EXISTS. It chooses between UPDATE and INSERT using the IDs
                            // collected from the text file.
                            SqlCeCommand cmd = new SqlCeCommand();
                            cmd.Connection = sqlCon;
                            // Same rule as the SQL Server branch: identity insert is on when an
                            // identity column is named or the file version differs from the
                            // running application.
                            if (!string.IsNullOrEmpty(AIDColName) || msXMLVersion != Application.ProductVersion)
                            {
                                lsqry = "SET Identity_Insert " + _tablename + " ON";
                                try
                                {
                                    sqlCon.Open();
                                    cmd.CommandText = lsqry;
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception err)
                                {
                                    mlstErrors.Add(err.Message);
                                }
                            }

                            foreach (XmlNode _RecordNode in _RecordNodes)
                            {

                                //go thru each columns to get name
                                string _cols = "";
                                string _vals = "";
                                // _upd collects "col = 'value'" pairs for every matched column
                                // except the identity column, for use in an UPDATE.
                                string _upd = "", _curridval = "";
                                string msCurrIdentity = "";
                                foreach (DataRow dr in dtCols.Rows)
                                {
                                    if (_RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()) != null)
                                    {
                                        // The identity column goes into the WHERE clause as a
                                        // parameter, so it is never part of the SET list.
                                        if (!string.IsNullOrEmpty(AIDColName) && dr["COLUMN_NAME"].ToString().ToLower().Equals(AIDColName.ToLower()))
                                        {
                                            _curridval = dr["COLUMN_NAME"].ToString() + " = @IdentityValue";
                                            msCurrIdentity = _RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()).InnerText;
                                        }
                                        else
                                        {
                                            _upd = _upd + _RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()).Name + " = '"
                                                + _RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()).InnerText.Replace("'", " ") + "',";
                                        }
                                        // The INSERT lists include the identity column as well,
                                        // with quotes replaced by spaces just as in the SQL Server
                                        // branch.
                                        _vals = _vals + "'" + _RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()).InnerText.Replace("'", " ") + "',";
                                        _cols = _cols + _RecordNode.SelectSingleNode(dr["COLUMN_NAME"].ToString()).Name + ",";
                                    }
                                    // else means that xml record doesnt have a column by that name in current version
                                    //or different version
                                }


                                if (_cols.Length == 0)
                                    continue;
                                _cols = _cols.Substring(0, _cols.Length - 1);
                                _vals = _vals.Substring(0, _vals.Length - 1);
                                // A record holding only the identity column leaves _upd empty, so
                                // there is nothing to trim.
                                if (_upd.Length > 0)
                                    _upd = _upd.Substring(0, _upd.Length - 1);
                                cmd.Parameters.Clear();

                                // For example, if the text file listed 5 and 7 and only 5 exists
                                // in the database, record 5 becomes "Update [T] Set Name = 'x'
                                // where ID = @IdentityValue" and record 7 becomes an INSERT.
                                if (CheckExistance)
                                {
                                    if (_CheckNotToInclude.Any(str => str.Equals(msCurrIdentity)))
                                    {
                                        lsqry = "Update [" + _tablename + "] Set " + _upd + " where " + _curridval;
                                        cmd.Parameters.AddWithValue("@IdentityValue", msCurrIdentity);
                                    }
                                    else
                                    {
                                        lsqry = " Insert INTO [" + _tablename + "] (" + _cols + ") VALUES ( " + _vals + "); ";
                                    }
                                }

                                else
                                    lsqry = " Insert INTO [" + _tablename + "] (" + _cols + ") VALUES ( " + _vals + "); ";
                                

                                try
                                {
                                    // Same lazy open as the SQL Server branch, and each failure is
                                    // logged without stopping the loop.
                                    if (!(sqlCon.State == ConnectionState.Open))
                                        sqlCon.Open();
                                    cmd.CommandText = lsqry;
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception err)
                                {
                                    mlstErrors.Add(err.Message);
                                }

                            }

                            // Parameters are cleared first so the leftover @IdentityValue does not
                            // ride along with SET Identity_Insert OFF.
                            if (!string.IsNullOrEmpty(AIDColName) || msXMLVersion != Application.ProductVersion)
                            {
                                try
                                {
                                    lsqry = "SET Identity_Insert " + _tablename + " OFF";
                                    cmd.Parameters.Clear();
                                    cmd.CommandText = lsqry;
                                    cmd.ExecuteNonQuery();
                                }
                                catch (Exception err)
                                {
                                    mlstErrors.Add(err.Message);
                                }
                                finally
                                {
                                    sqlCon.Close();
                                    sqlCon.Dispose();
                                }
                            }
                            else
                            {
                                sqlCon.Close();
                                sqlCon.Dispose();
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // Any exception that is not caught inside the loop ends the import of all
                // remaining tables; its message becomes the last entry in ListOfErrors.
                mlstErrors.Add(Err.Message);
            }

        }

    }
}
