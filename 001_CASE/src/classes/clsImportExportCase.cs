/*
 * Exports table data from the local databases to files on disk. ExportIDsInTxt writes the identity
 * values of a table, optionally filtered, as one comma-separated line to a text file under
 * TELRIBEX.DATAPATH. ExportCASEXML uses the folder and file name set through the write-only
 * FileLocation and FileName properties, so both must be set before it is called. It can create a
 * fresh XML file through clsXML.CreateXML, then calls CollectData. CollectData builds a select
 * list with GetFormatedColumnName, which also reports the identity column through a ref parameter,
 * and hands the rows to clsXML.AppendinXML.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace CASE.classes
{
    class clsImportExportCase
    {

        /// <summary>
        /// Target folder for the XML export. It is set only through FileLocation, and ExportCASEXML
        /// refuses to run while it is blank.
        /// </summary>
        string msFileLoc = "";
        public string FileLocation
        {
            set { msFileLoc = value; }
        }

        /// <summary>
        /// File name inside msFileLoc for the XML export. It is set only through FileName and is
        /// joined to the folder with a backslash.
        /// </summary>
        string msFileName = "";
        public string FileName
        {
            set { msFileName = value; }
        }

        public clsImportExportCase()
        {

        }

        /// <summary>
        /// Writes to TELRIBEX.DATAPATH\FileName, not to FileLocation. The one-line list format, for
        /// example rows with IDs 5, 7 and 9 giving "5,7,9", is what ReadXMLnew later drops into an
        /// IN (...) clause when it reads DATAPATH\&lt;table&gt;.txt.
        /// </summary>
        public void ExportIDsInTxt(string FileName, string tableName, string IdentityColName, string msFilter)
        {
            // A blank or whitespace-only name shows a message and returns before any file or query
            // is touched.
            if (string.IsNullOrEmpty(FileName.Trim()))
            {
                MessageBox.Show("File Name Not Specified");
                return;
            }

            // The old file is removed first, so output always replaces it. If the query later
            // yields null, the old file is gone and no new one is written.
            if (System.IO.File.Exists((TELRIBEX.DATAPATH + "\\" + FileName)))
            {
                System.IO.File.Delete((TELRIBEX.DATAPATH + "\\" + FileName));
            }

            // msFilter is appended as raw WHERE text. An empty or whitespace filter selects every
            // row.
            string alQry = "Select " + IdentityColName + "  from " + tableName;
            if (!string.IsNullOrEmpty(msFilter.Trim()))
            {
                alQry = alQry + " Where " + msFilter;
            }
            // Always uses ConnStrLOC, unlike the XML export, which can pick the master connection.
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, alQry, "", tableName, "", TELRIBEX.ConnStrLOC, "", "", "");

            if (dt != null)
            {
                string finalstring = "";
                foreach (DataRow dr in dt.Rows)
                {
                    // Every value gets a trailing comma; the last one is trimmed before writing. A
                    // table with zero rows produces a file holding a single empty line.
                    finalstring = finalstring + dr[IdentityColName].ToString() + ",";
                }
                using (StreamWriter outputFile = System.IO.File.CreateText((TELRIBEX.DATAPATH + "\\" + FileName)))
                {
                    outputFile.WriteLine(finalstring.TrimEnd(','));
                }
            }
        }

        /// <summary>
        /// With CreateNewFile true, a new file is made first. With false, the rows are appended to
        /// the existing file, so several tables can go into one file: the first call passes true
        /// and later calls pass false.
        /// </summary>
        public void ExportCASEXML(string DataBase, string TableName, string QueryFilter, bool CreateNewFile)
        {
            if (string.IsNullOrEmpty(msFileName.Trim()))
            {
                MessageBox.Show("File Name Not Specified");
                return;
            }

            if (string.IsNullOrEmpty(msFileLoc.Trim()))
            {
                MessageBox.Show("File Location Not Specified");
                return;
            }
            // Only the folder is checked here. A missing file in append mode is reported later by
            // AppendinXML.
            if (Directory.Exists(msFileLoc))
            {
                if (CreateNewFile)
                {
                    // CreateXML can ask the user about overwriting and return false on "No". In
                    // that case nothing is collected.
                    if (clsXML.CreateXML(msFileLoc + "\\" + msFileName) == true)
                    {
                        CollectData(DataBase, TableName, QueryFilter);
                    }
                }
                else
                {
                    CollectData(DataBase, TableName, QueryFilter);
                }
            }
            else
                MessageBox.Show("Current File Location Does Not Exists");
        }

        /// <summary>
        /// Reads the table through the select list from GetFormatedColumnName and appends the rows
        /// under a node named "&lt;DataBase&gt;.&lt;table&gt;".
        /// </summary>
        private void CollectData(string DataBase, string msTblName, string msFilter)
        {
            string lsAIDColName = "";
            
            string lsValues = GetFormatedColumnName(DataBase, msTblName, ref lsAIDColName);

            string qry = "Select " + lsValues + "  from " + msTblName;
            if (!string.IsNullOrEmpty(msFilter.Trim()))
            {
                qry = qry + " Where " + msFilter;
            }
            DataTable dt = new DataTable();

            // A DataBase containing "master" uses MasterConnStrLOC; one containing "data" uses
            // ConnStrLOC. Master is checked first, so a name holding both uses master. A name
            // holding neither leaves dt as an empty table, so nothing is appended.
            if (DataBase.ToLower().Contains("master"))
            {
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", msTblName, "", TELRIBEX.MasterConnStrLOC, "", "", "");
            }
            else if (DataBase.ToLower().Contains("data"))
            {
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", msTblName, "", TELRIBEX.ConnStrLOC, "", "", "");
            }
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // For example, "Master" and "Users" give the node "Master.Users". ReadXMLnew
                    // splits that name at the first dot to get the connection and table back. An
                    // empty result adds nothing to the file.
                    clsXML.AppendinXML(msFileLoc + "\\" + msFileName, dt, DataBase + "." + msTblName, lsAIDColName, true);
                }
            }
        }

        /// <summary>
        /// Builds the comma-separated select list for msTblName from INFORMATION_SCHEMA.COLUMNS. It
        /// also sets lsAIDColName to the identity column, which stays unchanged if none is flagged.
        /// Date and datetime columns are turned into fixed-format text so they round-trip through
        /// XML as strings.
        /// </summary>
        private string GetFormatedColumnName(string DataBase, string msTblName, ref string lsAIDColName)
        {
            string Colsneeded = "";

            //Get col name; autoid; datatype;
            string qry = "";
            // Compact databases flag identity columns through AutoInc_IncRement = 1, so only
            // columns with an increment of 1 count there. Both queries return the same three
            // columns, COLUMN_NAME, DATA_TYPE and Identity, for the loop below.
            if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
            {
                qry = " SELECT COLUMN_NAME,DATA_TYPE,(case when COLUMNPROPERTY(object_id(TABLE_SCHEMA+'.'+TABLE_NAME), COLUMN_NAME, 'IsIdentity') = 1 then 1 else 0 end ) as 'Identity'";
                qry = qry + " FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + msTblName + "' ";
            }
            else if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
            {
                qry = " SELECT COLUMN_NAME,DATA_TYPE,(CASE when AutoInc_IncRement = 1 then 1 else 0 end) as [Identity]";
                qry = qry + " FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '" + msTblName + "' ";
            }
            DataTable dt = new DataTable();
            if (DataBase.ToLower().Contains("master"))
            {
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", msTblName, "", TELRIBEX.MasterConnStrLOC, "", "", "");
            }
            else if (DataBase.ToLower().Contains("data"))
            {
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, qry, "", msTblName, "", TELRIBEX.ConnStrLOC, "", "", "");
            }
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // If more than one row is flagged, the last one read wins.
                    if (dr["Identity"].ToString().Equals("1"))
                    {
                        // select only autoid
                        lsAIDColName = dr["COLUMN_NAME"].ToString();
                    }
                    if (dr["DATA_TYPE"].ToString().ToLower().Equals("date"))
                    {
                        // Style 112 gives the date as yyyymmdd text, and the alias keeps the
                        // original column name so the XML element matches the table column.
                        Colsneeded = Colsneeded
                               + " CONVERT(Nvarchar, " + dr["COLUMN_NAME"].ToString() + ", 112) AS " + dr["COLUMN_NAME"].ToString() + " ,";
                    }
                    else if (dr["DATA_TYPE"].ToString().ToLower().Equals("datetime"))
                    {
                        // Datetime becomes yyyymmdd text, a space, then hh:mi:ss text from style
                        // 108, all under the original column name.
                        Colsneeded = Colsneeded
                              + "(CONVERT(Nvarchar, " + dr["COLUMN_NAME"].ToString() + ", 112) + ' ' + CONVERT(Nvarchar, " + dr["COLUMN_NAME"].ToString() + ", 108)) AS " + dr["COLUMN_NAME"].ToString() + " ,";

                    }
                    else
                    {
                        Colsneeded = Colsneeded
                            + dr["COLUMN_NAME"].ToString() + " ,";
                    }
                }
                // Each entry ends in " ,". TrimEnd removes only the last comma and leaves a
                // harmless trailing space.
                Colsneeded = Colsneeded.TrimEnd(',');
            }

            return Colsneeded;
        }

    }
}
