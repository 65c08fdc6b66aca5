/*
 * Helper routines for a Windows Forms accounting program. They build per-financial-year database
 * connection strings and compute April–March financial-year bounds. They export a DataTable to
 * Excel or CSV and recompute item and account totals from voucher rows. They also look up and
 * allocate invoice numbers, read and reseed identity values, create a new year's database file,
 * and spell numbers in crore/lakh words. Most methods read shared static settings on TELRIBEX and
 * send SQL through Datas.GetDataTable or Datas.ExecuteQuery, so SetConnectionStrings has to run
 * before anything that uses ConnStrLOC or MasterConnStrLOC. A server type of "compact" or "sql"
 * picks between .sdf and .mdf files and their matching connection-string formats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using CASE;
using System.IO;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;

using Excel = Microsoft.Office.Interop.Excel;


namespace CASE
{
    class MyLocal
    {
        /// <summary>
        /// Called by RefreshItems and RefreshAccounts with a progress percentage from 0 to 100,
        /// computed with integer division.
        /// </summary>
        public delegate void CallBackFunction(int i);

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets the three shared connection strings for the financial year containing dt. Example:
        /// 15 Feb 2024 is before April, giving "2324" and Data2324; 10 May 2024 gives "2425". If
        /// SERVERTYPE is neither "compact" nor "sql", the strings are left as they were.
        /// </summary>
        public static void SetConnectionStrings(DateTime dt)
        {
            // Substring(2, 2) keeps the last two digits of a four-digit year. January to March
            // belong to the year that began the previous April.
            string ConnYearLoc = dt.Month < 4 ? dt.AddYears(-1).Year.ToString().Substring(2, 2) + dt.Year.ToString().Substring(2, 2) : dt.Year.ToString().Substring(2, 2) + dt.AddYears(1).Year.ToString().Substring(2, 2);
            if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
            {
                TELRIBEX.MasterConnStrLOC = "Data Source='" + TELRIBEX.DATAPATH + "\\Master.SDF';Password=" + TELRIBEX.msPass + ";";
                TELRIBEX.ConnStrLOC = "Data Source='" + TELRIBEX.DATAPATH + "\\Data" + ConnYearLoc + ".SDF';Password=" + TELRIBEX.msPass + ";";
                // The Resources database is read from the application's startup folder, not from
                // DATAPATH, so it is shared across financial years.
                TELRIBEX.ResourcesConnStrLOC = "Data Source='" + Application.StartupPath + "\\Data\\Resources.SDF';Password=" + TELRIBEX.msPass + ";";
            }
            else if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
            {
                // SQL Express user-instance strings attach the .mdf file directly, using Windows
                // authentication instead of a password.
                TELRIBEX.MasterConnStrLOC = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + TELRIBEX.DATAPATH + "\\Master.mdf;Integrated Security=True;User Instance=True;";
                TELRIBEX.ConnStrLOC = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + TELRIBEX.DATAPATH + "\\Data" + ConnYearLoc + ".mdf;Integrated Security=True;User Instance=True;";
                TELRIBEX.ResourcesConnStrLOC = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + Application.StartupPath + "\\Data\\Resources.mdf;Integrated Security=True;User Instance=True";
            }
        }

        /// <summary>
        /// DayOfWeek.ToString gives the English enum name regardless of culture, so this always
        /// returns "Sun", "Mon" and so on.
        /// </summary>
        public static string ShowDayofWeek(DateTime date)
        {
            return date.DayOfWeek.ToString().Substring(0, 3);
        }

        /// <summary>
        /// Writes the header to row 1 and the data from row 2, starting in column B. A non-empty
        /// ColumnsToPrint chooses and orders the columns; an empty list exports every column of dt.
        /// Every value is written as text. Returns true after saving. On any exception it closes
        /// the workbook unsaved, quits Excel and puts the message in RetError.
        /// </summary>
        public static bool CreateNSaveXLS(DataTable dt, List<string> ColumnsToPrint, string Location, string SheetName, ref string RetError)
        {
            bool state = false;
            // Excel is started before the try block, so a failure to create it reaches the caller
            // instead of RetError.
            Excel.Application excelApp = new Excel.ApplicationClass();

            Excel.Workbook excelWorkBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
            try
            {

                excelApp.Visible = false;
                // Hiding Excel and turning off alerts stops dialogs, such as an overwrite prompt
                // during SaveAs, from blocking the unattended export.
                excelApp.DisplayAlerts = false;


                Excel.Worksheet excelSheet = (Excel.Worksheet)excelWorkBook.ActiveSheet;

                excelSheet.Name = SheetName;


                // j starts at 1 and cells use j + 1, so column A stays empty.
                int j = 1;
                string k = string.Empty;
                if (ColumnsToPrint.Count > 0)
                {
                    foreach (string col in ColumnsToPrint)
                    {
                        k = col;
                        excelSheet.Cells[1, j + 1] = k;
                        j++;
                    }

                }
                else
                {

                    foreach (DataColumn col in dt.Columns)
                    {
                        excelSheet.Cells[1, j + 1] = col.ColumnName;
                        j++;
                    }
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    j = 1;
                    if (ColumnsToPrint.Count > 0)
                    {

                        foreach (string col in ColumnsToPrint)
                        {
                            k = col;
                            // Indexing by name throws if ColumnsToPrint names a column dt lacks;
                            // the catch block then reports it through RetError.
                            excelSheet.Cells[i + 2, j + 1] = dt.Rows[i][k].ToString();

                            j++;
                        }

                    }
                    else
                    {
                        foreach (DataColumn col in dt.Columns)
                        {
                            excelSheet.Cells[i + 2, j + 1] = dt.Rows[i][col.ColumnName].ToString();

                            j++;
                        }
                    }
                }

                // AutoFit acts on the whole columns covered by this range, which begins at B1.
                Excel.Range ColorRange = excelSheet.get_Range(excelSheet.Cells[1, 2], excelSheet.Cells[dt.Rows.Count + 2, ColumnsToPrint.Count > 0 ? ColumnsToPrint.Count : dt.Columns.Count]);
                ColorRange.EntireColumn.AutoFit();

                // Bolds all of row 1, which holds the header.
                excelSheet.get_Range(excelSheet.Cells[1, 2], excelSheet.Cells[1, 2]).EntireRow.Font.Bold = true;

                // Saves with exclusive access; with alerts off, an existing file at Location gets
                // no confirmation prompt.
                excelWorkBook.SaveAs(Location, Type.Missing, null, Type.Missing, Type.Missing, Type.Missing, Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                excelWorkBook.Close(false, Type.Missing, Type.Missing);
                excelApp.Quit();

                state = true;
            }
            catch (Exception ex)
            {
                excelWorkBook.Close(false, Type.Missing, Type.Missing);
                excelApp.Quit();
                RetError = ex.Message;
                state = false;
            }
            return state;
        }

        /// <summary>
        /// Builds the CSV in memory and writes it in one call, replacing any existing file. Values
        /// are not quoted; commas inside them are removed, and each line, including the header,
        /// ends with a trailing comma. Example: the values "A,B" and 5 become the line AB,5, —
        /// errors go to RetError and give false.
        /// </summary>
        public static bool CreateNSaveCSV(DataTable dt, List<string> ColumnsToPrint, string Location, ref string RetError)
        {
            bool state = false;
            try
            {


                StringBuilder sb = new StringBuilder();
                string rl = "";

                string k = string.Empty;
                if (ColumnsToPrint.Count > 0)
                {
                    foreach (string col in ColumnsToPrint)
                    {
                        k = col;
                        rl = rl + k + ",";

                    }

                }
                else
                {

                    foreach (DataColumn col in dt.Columns)
                    {
                        rl = rl + col.ColumnName + ",";
                    }
                }
                sb.AppendLine(rl);
                // Clears the header text so the first data row starts empty.
                rl = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    if (ColumnsToPrint.Count > 0)
                    {

                        foreach (string col in ColumnsToPrint)
                        {
                            k = col;
                            rl = rl + dt.Rows[i][k].ToString().Replace(",", "") + ",";


                        }

                    }
                    else
                    {
                        foreach (DataColumn col in dt.Columns)
                        {
                            rl = rl + dt.Rows[i][col.ColumnName].ToString().Replace(",", "") + ",";


                        }
                    }

                    sb.AppendLine(rl);
                    // Resetting here keeps each row's values from carrying into the next line.
                    rl = "";
                }

                File.WriteAllText(Location, sb.ToString());
                state = true;

            }
            catch (Exception ex)
            {

                RetError = ex.Message;
                state = false;
            }
            return state;
        }


        /// <summary>
        /// Sets the shared financial-year start and end from mvpCurrDate, with years running from 1
        /// April to 31 March. Example: 10 June 2024 gives 1 Apr 2024 to 31 Mar 2025 23:59:59; 20
        /// Feb 2024 gives 1 Apr 2023 to 31 Mar 2024 23:59:59.
        /// </summary>
        public static void setFinancilaYearDates()
        {
            if (TELRIBEX.mvpCurrDate.Month > 3)
            {
                TELRIBEX.mvpFYSDate = new DateTime(TELRIBEX.mvpCurrDate.Year, 4, 1);
                TELRIBEX.mvpFYEDate = new DateTime(TELRIBEX.mvpCurrDate.Year + 1, 4, 1).AddDays(-1);
                // Replaces the value set on the line above, so the end is the last second of 31
                // March rather than its midnight.
                TELRIBEX.mvpFYEDate = new DateTime(TELRIBEX.mvpCurrDate.Year + 1, 4, 1).AddSeconds(-1);

            }
            else
            {
                TELRIBEX.mvpFYSDate = new DateTime(TELRIBEX.mvpCurrDate.Year - 1, 4, 1);
                TELRIBEX.mvpFYEDate = new DateTime(TELRIBEX.mvpCurrDate.Year, 4, 1).AddDays(-1);
                // As in the other branch, only this later assignment to the end date remains.
                TELRIBEX.mvpFYEDate = new DateTime(TELRIBEX.mvpCurrDate.Year, 4, 1).AddSeconds(-1);
            }

        }

        /// <summary>
        /// Resets every item's TotalSale and TotalPurchase to zero, then refills them from per-item
        /// quantity sums in tblVouchT. Rows are updated one by one. Any exception returns false
        /// with no message, and updates already made stay in place.
        /// </summary>
        public static bool RefreshItems(CallBackFunction UpdateValFunction)
        {

            bool state = false;
            try
            {


                string SQl = "Update tblItems Set TotalSale  = 0.00,TotalPurchase = 0.00 ";

                string R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQl, TELRIBEX.ConnStrLOC);

                // Net sale quantity per item is SAL credit quantity minus SRE debit quantity.
                // Example: item 7 with SAL C 10 and SRE D 2 gives 8. An item with no matching rows
                // gets NULL, which the empty-string check below skips, so its total stays 0.
                SQl = "Select itemID,SUM(CASE when InvoiceType in ('SRE') and T.DrCr = 'D' THEN (-1)*T.Qty when InvoiceType = 'SAL' and T.DrCr = 'C' then T.Qty END) as Oty from tblVouchT as T ";
                SQl += " group by T.ItemID order by itemID";

                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQl, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);
                int RowCount = dt.Rows.Count;
                int i = 0;
                if (RowCount > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {

                        i += 1;
                        if (dr["itemID"].ToString().Trim().Length > 0 && dr["Oty"].ToString().Trim().Length > 0)
                        {
                            // The sum's text is inserted directly as the SQL numeric value.
                            SQl = "Update tblItems set TotalSale = " + dr["Oty"].ToString() + " WHERE ItemID = " + dr["itemID"].ToString();
                            R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQl, TELRIBEX.ConnStrLOC);
                        }
                    }

                    // This runs once, after the loop, when i equals RowCount, so it reports 100.
                    UpdateValFunction(((i * 100) / RowCount));

                    Application.DoEvents();

                }


                // Net purchase quantity per item is PUR debit quantity minus PRE credit quantity,
                // with the same NULL handling as the sales pass.
                SQl = "Select itemID,SUM(CASE when InvoiceType in ('PRE') and T.DrCr = 'C' THEN (-1)*T.Qty when InvoiceType = 'PUR' and T.DrCr = 'D' then T.Qty END) as Oty from tblVouchT as T ";

                SQl += " group by T.ItemID order by itemID";


                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQl, "", "tblVouchM", "", TELRIBEX.ConnStrLOC);
                RowCount = dt.Rows.Count;
                i = 0;
                if (RowCount > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        i += 1;

                        if (dr["itemID"].ToString().Trim().Length > 0 && dr["Oty"].ToString().Trim().Length > 0)
                        {
                            SQl = "Update tblItems set TotalPurchase = " + dr["Oty"].ToString() + " WHERE ItemID = " + dr["itemID"].ToString();
                            R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQl, TELRIBEX.ConnStrLOC);
                        }
                    }

                    // Like the sales pass, this reports progress only once, at 100.
                    UpdateValFunction(((i * 100) / RowCount));
                    Application.DoEvents();
                }
                state = true;
            }
            catch (Exception ex)
            {

            }
            return state;
        }
        /// <summary>
        /// Resets TotalDebit and TotalCredit on every account, then sets them from NetAmount sums
        /// per PartyID. Only voucher rows with AcctStockAffected = 'BOTH' count. Unlike
        /// RefreshItems, progress is reported after every row. Exceptions give false, and earlier
        /// updates remain.
        /// </summary>
        public static bool RefreshAccounts(CallBackFunction UpdateValFunction)
        {
            bool state = false;

            try
            {


                string SQl = "Update tblAccounts Set TotalDebit  = 0.00,TotalCredit = 0.00 ";

                string R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQl, TELRIBEX.ConnStrLOC);

                SQl = "Select PartyID,SUM(NetAmount) as Debit from tblVouchT where DrCr = 'D' and AcctStockAffected ='BOTH' group by PartyID";

                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQl, "", "tblVoucht", "", TELRIBEX.ConnStrLOC);
                int RowCount = dt.Rows.Count;
                int i = 0;
                if (RowCount > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {

                        i += 1;
                        if (dr["Debit"].ToString().Trim().Length > 0 && dr["PartyID"].ToString().Trim().Length > 0)
                        {
                            SQl = "Update tblAccounts set totalDebit = " + dr["Debit"].ToString() + " WHERE AcctID = " + dr["PartyID"].ToString();
                            R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQl, TELRIBEX.ConnStrLOC);
                        }
                        // Integer division: with 3 rows this reports 33, 66, then 100.
                        UpdateValFunction(((i * 100) / RowCount));
                        Application.DoEvents();
                    }
                }
                SQl = "Select PartyID,SUM(NetAmount) as Credit from tblVouchT where DrCr = 'C' AND AcctStockAffected ='BOTH' group by PartyID";


                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQl, "", "tblVouchT", "", TELRIBEX.ConnStrLOC);
                RowCount = dt.Rows.Count;
                i = 0;
                if (RowCount > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        i += 1;

                        if (dr["Credit"].ToString().Trim().Length > 0 && dr["PartyID"].ToString().Trim().Length > 0)
                        {
                            SQl = "Update tblAccounts set totalCredit = " + dr["Credit"].ToString() + " WHERE AcctID = " + dr["PartyID"].ToString();
                            R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQl, TELRIBEX.ConnStrLOC);
                        }
                        // The credit pass restarts the percentage from its own row count, so the
                        // progress value climbs to 100 twice.
                        UpdateValFunction(((i * 100) / RowCount));
                        Application.DoEvents();
                    }
                }
                state = true;
            }
            catch (Exception ex)
            {

                state = false;
            }
            return state;
        }

        /// <summary>
        /// Returns the highest InvID matching code, type and number, or 0 if there is none. Parse
        /// and query exceptions go to the caller.
        /// </summary>
        public static decimal GetInvoiceID(string _ConStr, string _InvCode, string _InvoiceNo, string _InvoiceType)
        {

            // NumberStyles.Number accepts thousands separators, so "1,200" parses to 1200.
            // Formatting with the invariant culture keeps a '.' decimal point in the SQL literal.
            decimal invoiceNo = decimal.Parse(_InvoiceNo, NumberStyles.Number, CultureInfo.InvariantCulture);
            string SQL = "Select InvID FROM tblVouchM WHERE InvoiceCode='" + EscapeSql(_InvCode) + "' AND InvoiceType = '" + EscapeSql(_InvoiceType) + "' AND InvoiceNo=" + invoiceNo.ToString(CultureInfo.InvariantCulture) + " Order By InvID Desc";

            decimal invID = 0;

            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQL, "", "tblVouchM", "", _ConStr);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // Because of Order By InvID Desc, the first row holds the largest matching
                    // InvID.
                    invID = decimal.Parse(dt.Rows[0]["InvID"].ToString());
                }
            }

            return invID;
        }

        /// <summary>
        /// Returns the next invoice number as highest InvoiceNo + 1, or the highest number itself
        /// when _For is "last" (compared case-insensitively). Both numbering-mode branches build
        /// the same query. If there are no rows, "0" becomes "1". Query errors are shown in a
        /// message box, and the result is then computed from "0".
        /// </summary>
        public static string GetNewInvoiceNo(string _ConStr, string _InvCode, string _InvoiceType, string _For = "")
        {
            string InvNo = "0";
            string SQL = "";
            if (TELRIBEX.mvpNumbringMode.ToUpper().Contains("YEARLY"))
            {
                SQL = "Select  Top(1) InvoiceNo From tblVouchM WHERE InvoiceCode='" + EscapeSql(_InvCode) + "' And InvoiceType = '" + EscapeSql(_InvoiceType) + "' ORDER By InvoiceNo DESC";
            }
            else
            {
                SQL = "Select  Top(1) InvoiceNo From tblVouchM WHERE InvoiceCode='" + EscapeSql(_InvCode) + "' And InvoiceType = '" + EscapeSql(_InvoiceType) + "' ORDER By InvoiceNo DESC";
            }
            try
            {
                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQL, "", "tblVouchM", "", _ConStr);
                if (dt != null)
                {


                    if (dt.Rows.Count > 0)
                    {
                        InvNo = dt.Rows[0]["InvoiceNo"].ToString();

                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.ToString());
            }
            // A NULL InvoiceNo reads back as an empty string and is treated as 0.
            if (InvNo.Trim().Equals(""))
            {
                InvNo = "0";

            }
            // Convert.ToInt32 parses the stored number's text, so it must be an integer string in
            // the current culture.
            if (!_For.ToLower().Equals("last"))
                InvNo = (Convert.ToInt32(InvNo) + 1).ToString();

            return InvNo;
        }

        /// <summary>
        /// Recursively resets input controls under parent. TextBoxes are cleared, NumericUpDowns
        /// set to 0, and ComboBoxes set to their first item, or -1 when empty. Setting 0 on a
        /// NumericUpDown whose Minimum is above 0 throws ArgumentOutOfRangeException.
        /// </summary>
        public static void EmptyTextBoxes(Control parent)
        {

            foreach (Control c in parent.Controls)
            {
                // GetType().Equals matches only the exact TextBox class, so subclasses are
                // skipped. The 'is' checks below do include subclasses.
                if (c.GetType().Equals(typeof(TextBox)))
                {
                    ((TextBox)c).Text = "";
                }
                if (c is NumericUpDown)
                {
                    ((NumericUpDown)c).Value = 0;
                }
                if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndex = ((ComboBox)c).Items.Count > 0 ? 0 : -1;
                }

                // Descends into panels, group boxes and other containers so nested controls are
                // reset too.
                if (c.HasChildren)
                {
                    EmptyTextBoxes(c);
                }

            }
        }

        /// <summary>
        /// Reads LastID for TableName from tblDATAMasters in the master database, using the first
        /// row if there are several. Throws "Current AID not Found" when there is no row or the
        /// value is NULL or empty.
        /// </summary>
        public static string GetCentralizedAID(string TableName)
        {
            string AID = "";

            Exception AIDNotFoundEX = new Exception("Current AID not Found");
            string SQList = "SELECT * FROM tblDATAMasters WHERE tblName = '" + EscapeSql(TableName) + "'";
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQList, "", "tblDATAMasters", "", TELRIBEX.MasterConnStrLOC);
            if (dt != null)
                if (dt.Rows.Count > 0)
                {
                    AID = dt.Rows[0]["LastID"].ToString();
                }

            if (string.IsNullOrEmpty(AID))
            {
                throw AIDNotFoundEX;
            }

            return AID;
        }

        /// <summary>
        /// Instance method, unlike the rest of the class. Returns true only when
        /// INFORMATION_SCHEMA.COLUMNS reports a positive AUTOINC_INCREMENT for that table and
        /// column in ConnStrLOC. Query errors are swallowed and give false.
        /// </summary>
        public bool IsTableColumnisIdentity(string _tablename, string _columnname)
        {
            bool state = false;
            Exception AIDNotFoundEX = new Exception("Last AID not Found");
            string SQList = "SELECT AUTOiNC_INCREMENT,* FROM INFORMATION_SCHEMA.COLUMNS  where TABLE_NAME='" + EscapeSql(_tablename) + "' AND COLUMN_NAME='" + EscapeSql(_columnname) + "'  AND AUTOiNC_INCREMENT >0 ";
            DataTable dt = null;
            try
            {
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQList, "", "" + _tablename + "", "", TELRIBEX.ConnStrLOC);
            }
            catch (Exception Ex)
            {


            }
            if (dt != null)
                if (dt.Rows.Count > 0)
                {
                    state = true;
                }

            return state;
        }
        /// <summary>
        /// Sets the column's identity seed to _value + 1 with step 1; for example, "41" gives
        /// IDENTITY (42,1). _servertype only decides whether to run: both branches send the same
        /// statement through TELRIBEX.SERVERTYPE and ConnStrLOC. Other types do nothing, and parse
        /// or query errors are ignored.
        /// </summary>
        public static void ReSeedIdentityCol(string _servertype, string _tablebame, string _colname, string _value)
        {
            try
            {
                if (_servertype.ToUpper().Equals("COMPACT"))
                {
                    decimal aid = decimal.Parse(_value);

                    string sql = "ALTER TABLE [" + _tablebame + "] ALTER COLUMN [" + _colname + "] IDENTITY (" + (aid + 1) + ",1)";
                    string R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sql, TELRIBEX.ConnStrLOC);


                }
                else if (_servertype.ToUpper().Equals("SQL"))
                {
                    decimal aid = decimal.Parse(_value);

                    string sql = "ALTER TABLE [" + _tablebame + "] ALTER COLUMN [" + _colname + "] IDENTITY (" + (aid + 1) + ",1)";
                    string R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sql, TELRIBEX.ConnStrLOC);

                }
            }
            catch (Exception Ex)
            {
            }
        }


        /// <summary>
        /// Returns MAX of the column as text from ConnStrLOC. An empty table (MAX is NULL) or any
        /// query error gives "0". Both names are placed into the SQL unescaped.
        /// </summary>
        public static string GetMyTablesLastAID(string TableName, string AIDColName)
        {
            string AID = "";

            Exception AIDNotFoundEX = new Exception("Last AID not Found");
            string SQList = "Select MAX(" + AIDColName + ") as [" + AIDColName + "] from " + TableName;
            DataTable dt = null;
            try
            {
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQList, "", "tblDATAMasters", "", TELRIBEX.ConnStrLOC);
            }
            catch (Exception Ex)
            {

            }
            if (dt != null)
                if (dt.Rows.Count > 0)
                {
                    AID = dt.Rows[0][AIDColName].ToString();
                }

            if (string.IsNullOrEmpty(AID))
            {
                AID = "0";
            }

            return AID;
        }

        /// <summary>
        /// Copies a template file from the startup folder into DATAPATH as Data plus
        /// FinancialDatayear, ending in .mdf for "sql" and .sdf otherwise. This is the same name
        /// pattern SetConnectionStrings builds, e.g. "2425" gives Data2425.mdf. An existing file
        /// sets status to "Already Exists" and returns false. An unrecognised server type returns
        /// false and leaves status unchanged.
        /// </summary>
        public static bool CreateNewFinancialYearDataBase(ref string status, string FinancialDatayear)
        {
            bool state = false;
            try
            {
                if (!File.Exists(TELRIBEX.DATAPATH + @"\Data" + FinancialDatayear + (TELRIBEX.SERVERTYPE.ToLower().Equals("sql") ? ".mdf" : ".sdf")))
                {
                    if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                    {

                        File.Copy(Application.StartupPath + @"\DdSql.case", TELRIBEX.DATAPATH + @"\Data" + FinancialDatayear + ".mdf");
                        state = true;
                    }
                    else if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact"))
                    {
                        File.Copy(Application.StartupPath + @"\DdCom.case", TELRIBEX.DATAPATH + @"\Data" + FinancialDatayear + ".sdf");
                        state = true;
                    }
                }
                else
                {
                    status = "Already Exists";
                }
            }
            catch (Exception Ex)
            {
                status = Ex.Message;
                state = false;
            }
            return state;
        }
        /// <summary>
        /// Spells an int in the Indian grouping of crore, lakh, thousand and hundred, with each
        /// group spelled recursively. Example: 1234567 gives "Twelve Lakh Thirty-Four Thousand Five
        /// Hundred And Sixty-Seven". Results ending on a group word keep a trailing space, e.g. 200
        /// gives "Two Hundred ". Zero gives lowercase "zero". int.MinValue makes Math.Abs throw
        /// OverflowException.
        /// </summary>
        public static string NumberToWords(int number)
        {



            if (number == 0)

                return "zero";



            if (number < 0)

                return "minus " + NumberToWords(Math.Abs(number));



            string words = "";



            // A crore is 10,000,000, and its count may pass 99, e.g. 2,000,000,000 gives "Two
            // Hundred Crore ".
            if ((number / 10000000) > 0)
            {

                words += NumberToWords(number / 10000000) + " Crore ";

                number %= 10000000;

            }

            if ((number / 100000) > 0)
            {

                words += NumberToWords(number / 100000) + " Lakh ";

                number %= 100000;

            }

            if ((number / 1000) > 0)
            {

                words += NumberToWords(number / 1000) + " Thousand ";

                number %= 1000;

            }

            if ((number / 100) > 0)
            {

                words += NumberToWords(number / 100) + " Hundred ";

                number %= 100;

            }

            if (number > 0)
            {

                // "And" is added only after a higher group, so 5 gives "Five" but 105 gives "One
                // Hundred And Five".
                if (words != "")

                    words += "And ";



                var unitsMap = new[] { "zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };

                var tensMap = new[] { "zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };



                // Under 20 uses a single word; from 20 to 99 joins tens and units with a hyphen,
                // and exact tens such as 40 give just "Forty".
                if (number < 20)

                    words += unitsMap[number];

                else
                {

                    words += tensMap[number / 10];

                    if ((number % 10) > 0)

                        words += "-" + unitsMap[number % 10];

                }

            }

            return words;

        }

        /// <summary>
        /// Runs SELECT * with Checkstr as a raw WHERE clause and returns true when any row comes
        /// back. It uses SqlClient directly whatever SERVERTYPE is, so conStr must be a SQL Server
        /// connection string. Any error is swallowed and gives false.
        /// </summary>
        public static bool DoesRecordExist(string conStr, string TblName, string Checkstr)
        {

            bool yes = false;

            DataTable t = new DataTable();

            SqlConnection co = new SqlConnection(conStr);

            SqlCommand cmd = new SqlCommand();

            try
            {

                cmd.CommandType = CommandType.Text;

                cmd.CommandText = "SELECT * FROM " + TblName + " WHERE " + Checkstr;

                cmd.Connection = co;

                co.Open();

                SqlDataReader reader = cmd.ExecuteReader();

                t.Load(reader);

            }

            catch (Exception Ex)
            {

            }

            finally
            {

                // The finally block closes and disposes the connection whether or not the query
                // succeeded.
                co.Close();

                co.Dispose();

            }

            if (t.Rows.Count > 0)

                yes = true;

            return yes;

        }

        /// <summary>
        /// Reseeds the identity column of ten master tables to one past its current maximum, all
        /// through Connstring. One UNION ALL query returns each table's MAX ID as nvarchar together
        /// with its table and column names. There is no try block, so query or ALTER errors reach
        /// the caller.
        /// </summary>
        public static void ReseedingMasters(string Connstring)
        {
            // Converting each MAX to nvarchar gives every UNION branch the same column type; each
            // branch is an aggregate, so it returns exactly one row.
            string SQL = "(Select top(1) Convert(Nvarchar,MAX(AcctID)) as ID,'tblAccounts' as tblName,'AcctID' as IDName from tblAccounts  ";
            SQL += "Union ALL ";
            SQL += "Select top(1)Convert(Nvarchar,MAX(ItemID)) as ID, 'tblItems' as tblName,'ItemID' as IDName  from tblItems  ";
            SQL += "Union All ";
            SQL += "Select top(1) Convert(Nvarchar,MAX(VoucherID)) as ID,'tblVoucherMaster' as tblName,'VoucherID' as IDName  from tblVoucherMaster  ";
            SQL += "Union All ";
            SQL += "Select top(1) Convert(Nvarchar,MAX(AID)) as ID,'tblMailData' as tblName,'AID' as IDName  from tblMailData  ";
            SQL += "Union All ";
            SQL += "Select top(1) Convert(Nvarchar,MAX(GrCode)) as ID,'tblGroups' as tblName,'GrCode' as IDName  from tblGroups  ";
            SQL += "Union All ";
            SQL += "Select top(1) Convert(Nvarchar,MAX(AcctDetID)) as ID,'tblAccountDet' as tblName,'AcctDetID' as IDName  from tblAccountDet  ";
            SQL += "Union All ";
            SQL += "Select top(1) Convert(Nvarchar,MAX(ItemCATID)) as ID,'tblItemCat' as tblName,'ItemCATID' as IDName  from tblItemCat  ";
            SQL += "Union All ";
            SQL += "Select top(1) Convert(Nvarchar,MAX(ItemUnitID)) as ID,'tblItemUnits' as tblName,'ItemUnitID' as IDName  from tblItemUnits  ";
            SQL += "Union All ";
            SQL += "Select top(1) Convert(Nvarchar,MAX(HSNSACAID)) as ID,'tblHSNSACRates' as tblName,'HSNSACAID' as IDName  from tblHSNSACRates  ";
            SQL += "Union All ";
            SQL += "Select top(1) Convert(Nvarchar,MAX(PrnMID)) as ID,'tblPrintMaster' as tblName,'PrnMID' as IDName  from tblPrintMaster  ";
            SQL += ") order by tblName ";

            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQL, "", "tblAccounts", "", Connstring);

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    decimal n = new decimal(0);
                    string TBlName = dr["tblName"].ToString();
                    string IDColName = dr["IDName"].ToString();
                    // An empty table gives a NULL MAX, read as an empty string; TryParse then
                    // fails and the ID becomes 0, so the seed is 1.
                    decimal TablID = decimal.TryParse(dr["ID"].ToString(), out n) ? decimal.Parse(dr["ID"].ToString()) : 0;


                    // The pre-increment makes the new seed max + 1; for example, a tblItems
                    // maximum of 57 gives IDENTITY (58,1).
                    string ReSeedSQL = "ALTER TABLE [" + TBlName + "] ALTER COLUMN [" + IDColName + "] IDENTITY (" + ++TablID + ",1)";
                    string R2 = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, ReSeedSQL, Connstring);

                }
            }

        }

    }
}
