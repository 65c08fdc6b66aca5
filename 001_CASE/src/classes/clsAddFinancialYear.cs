/*
 * Copies master data from one financial-year database into another and carries account balances
 * across. TransferFundsNew works out two four-digit year codes from the given date, builds
 * connection strings for the old and new year files under TELRIBEX.DATAPATH, and points the shared
 * TELRIBEX.ConnStrLOC at the old one while ExportTables writes an XML file. It then points
 * ConnStrLOC at the new one to create that database and feeds the file to IMPORTINGMasters.
 * Afterwards it resets account totals, refreshes cached accounts and items, and puts back the
 * connection string it found on entry.
 */
using System;
using CASE.classes;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace CASE.classes
{
    class clsAddFinancialYear
    {
        /// <summary>
        /// Date that fixes which financial years are involved; set only by the constructor.
        /// </summary>
        private DateTime mdtCurrentDate;
        /// <summary>
        /// Direction of the transfer; it decides which year code is the source and which is the
        /// target.
        /// </summary>
        private AddFinancialYear EnumFinYearFor;

        public clsAddFinancialYear(DateTime CurrentDate, AddFinancialYear _For)
        {
            this.mdtCurrentDate = CurrentDate;
            this.EnumFinYearFor = _For;
        }

        /// <summary>
        /// Empty callback for the refresh calls; the integer it receives is ignored.
        /// </summary>
        private void upgredeStatus(int i) { }

        public void TransferFundsNew()
        {
            // Saved so that the shared connection string can be restored at the very end, since
            // the steps below overwrite it twice.
            string strTransferOldTELRIBEX = TELRIBEX.ConnStrLOC;

            if (EnumFinYearFor == AddFinancialYear.NextYear)
            {
                // Runs only for NextYear, and against whatever connection was current on entry.
                MyLocal.RefreshAccounts(upgredeStatus);
                MyLocal.RefreshItems(upgredeStatus);
            }

            string strcon = "";
            string strconnew = "";
            string strfinalyear = "";
            string strfinalyearold = "";

            if (EnumFinYearFor == AddFinancialYear.NextYear)
            {
                // Years start in April. For 10 Feb 2024 the month is below 4, so the code is
                // "23"+"24" = "2324"; for 10 Jun 2024 it is "2425". The old code repeats this one
                // year earlier, giving "2223" and "2324".
                strfinalyear = mdtCurrentDate.Month < 4 ? mdtCurrentDate.AddYears(-1).Year.ToString().Substring(2, 2) + mdtCurrentDate.Year.ToString().Substring(2, 2) : mdtCurrentDate.Year.ToString().Substring(2, 2) + mdtCurrentDate.AddYears(1).Year.ToString().Substring(2, 2);
                strfinalyearold = mdtCurrentDate.AddYears(-1).Month < 4 ? mdtCurrentDate.AddYears(-2).Year.ToString().Substring(2, 2) + mdtCurrentDate.AddYears(-1).Year.ToString().Substring(2, 2) : mdtCurrentDate.AddYears(-1).Year.ToString().Substring(2, 2) + mdtCurrentDate.Year.ToString().Substring(2, 2);
            }
            else if (EnumFinYearFor == AddFinancialYear.PreviousYear)
            {
                // The same two formulas with the roles swapped, so the current year becomes the
                // source and the year before it the target.
                strfinalyearold = mdtCurrentDate.Month < 4 ? mdtCurrentDate.AddYears(-1).Year.ToString().Substring(2, 2) + mdtCurrentDate.Year.ToString().Substring(2, 2) : mdtCurrentDate.Year.ToString().Substring(2, 2) + mdtCurrentDate.AddYears(1).Year.ToString().Substring(2, 2);
                strfinalyear = mdtCurrentDate.AddYears(-1).Month < 4 ? mdtCurrentDate.AddYears(-2).Year.ToString().Substring(2, 2) + mdtCurrentDate.AddYears(-1).Year.ToString().Substring(2, 2) : mdtCurrentDate.AddYears(-1).Year.ToString().Substring(2, 2) + mdtCurrentDate.Year.ToString().Substring(2, 2);
            }
            if (System.IO.Directory.Exists(TELRIBEX.DATAPATH))
            {
                // Only "sql" and "compact" (any case) build strings. If the directory is missing
                // or the type is other, both strings stay empty.
                switch (TELRIBEX.SERVERTYPE.ToLower())
                {
                    case "sql":
                        // attach old finyear
                        strcon = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + TELRIBEX.DATAPATH + "\\Data" + strfinalyearold + ".mdf;Integrated Security=True;User Instance=True;";
                        strconnew = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + TELRIBEX.DATAPATH + "\\Data" + strfinalyear + ".mdf;Integrated Security=True;User Instance=True;";
                        break;
                    case "compact":
                        // attach old finyear
                        strcon = "Data Source='" + TELRIBEX.DATAPATH + "\\Data" + strfinalyearold + ".SDF';Password=" + TELRIBEX.msPass + ";";
                        strconnew = "Data Source='" + TELRIBEX.DATAPATH + "\\Data" + strfinalyear + ".SDF';Password=" + TELRIBEX.msPass + ";";
                        break;
                }
            }

            string msg = "";
            bool success = false;
            // The file sits in Application.StartupPath and is named after the company, e.g.
            // "trnsABC.xml" for company name "ABC".
            string strXMLFILE = "trns" + TELRIBEX.mvpCompName + ".xml";
            // The export runs while the shared string names the source year; it is switched to the
            // target only afterwards.
            TELRIBEX.ConnStrLOC = strcon;
            ExportTables(strXMLFILE);
            TELRIBEX.ConnStrLOC = strconnew;
            // A new database is imported without existence checks. If creation fails with "Already
            // Exists", the import runs with checks on. On any other failure nothing is imported
            // and the XML file is kept.
            if (MyLocal.CreateNewFinancialYearDataBase(ref msg, strfinalyear))
            {
                IMPORTINGMasters(strXMLFILE, false);
                System.IO.File.Delete(Application.StartupPath + "\\" + strXMLFILE);
                success = true;
            }
            else if (msg.Equals("Already Exists"))
            {
                IMPORTINGMasters(strXMLFILE, true);
                System.IO.File.Delete(Application.StartupPath + "\\" + strXMLFILE);
                success = true;
            }

            if (success)
            {
                string strquery = "";
                string strChk = "";

                if (EnumFinYearFor == AddFinancialYear.NextYear)
                {
                    // Zeroes the target's running totals before the balances are carried in.
                    strquery = "Update tblAccounts set  TotalDebit = 0, TotalCredit = 0 ";
                    strChk = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strquery, strconnew);
                    string strsql3 = "Select AcctID,AcctName,AcctType, (OpeningBalance+totalDebit-totalCredit) as Balance from tblAccounts ";
                    // Balances are read from the source year (strcon) and written to the target
                    // (strconnew). Example: opening 1000, debit 500, credit 200 gives 1300.
                    DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, strsql3, "", "tblAccounts", "AcctName", strcon, "", "", "");
                    if (dt != null)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Opening Balance = Closing Balance
                            decimal decBal = 0;
                            // A Balance that fails to parse, such as a database null, is written
                            // as 0.
                            decimal decFinBal = decimal.TryParse(dr["Balance"].ToString(), out decBal) ? decimal.Parse(dr["Balance"].ToString()) : 0;
                            string strAcctID = dr["AcctID"].ToString();
                            strquery = "Update tblAccounts set OpeningBalance = " + decFinBal + " where AcctID = " + strAcctID;
                            strChk = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strquery, strconnew);
                        }
                    }
                }
                else
                {
                    // For PreviousYear only the totals are reset; opening balances are not
                    // recalculated.
                    strquery = "Update tblAccounts set  TotalDebit = 0, TotalCredit = 0 ";
                    strChk = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strquery, strconnew);
                }

                MyLocal.ReseedingMasters(strconnew);

                if (EnumFinYearFor == AddFinancialYear.NextYear)
                {
                    // The start date is written as yyyy0401 from the year in which the new year's
                    // April falls, for example '20240401' for "2425", and goes to the master
                    // database, not the year database.
                    string strStartYear = (mdtCurrentDate.Month < 4 ? mdtCurrentDate.AddYears(-1).Year : mdtCurrentDate.Year).ToString();
                    strquery = "Update tblCompany set CompFYSD = '" + strStartYear + "0401' , CompBSD = '" + strStartYear + "0401'";
                    strChk = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, strquery, TELRIBEX.MasterConnStrLOC);
                }
            }

            // Runs whether or not the transfer succeeded, so the caches are rebuilt from the
            // target year before the original string is restored.
            TELRIBEX.ConnStrLOC = strconnew; 
            MyLocal.RefreshAccounts(upgredeStatus);
            MyLocal.RefreshItems(upgredeStatus);

            TELRIBEX.ConnStrLOC = strTransferOldTELRIBEX;
        }

        /// <summary>
        /// CheckExists is passed straight to ReadXMLnew. All collected errors are joined into one
        /// message box, and nothing is shown when there are none.
        /// </summary>
        private void IMPORTINGMasters(string FileName, bool CheckExists)
        {
            string tmpMessage = "";
            classes.clsXML.ReadXMLnew(Application.StartupPath + "\\" + FileName, CheckExists);

            tmpMessage = "Importing Done";
            if (classes.clsXML.ListOfErrors.Count > 0)
            {
                tmpMessage += "But Some Errors Occured In Process";
                tmpMessage += "Errors:";
                foreach (string s in classes.clsXML.ListOfErrors)
                {
                    tmpMessage += s;
                }
                MessageBox.Show(tmpMessage);
                // The error list is set to null rather than emptied after it is shown.
                classes.clsXML.ListOfErrors = null;
            }
        }

        #region "utility function"

        /// <summary>
        /// Writes each table in turn into one XML file in StartupPath, deleting any older copy
        /// first. For each table it also writes the ID column to a text file named after it.
        /// </summary>
        private void ExportTables(string fileName)
        {

            if (File.Exists(Application.StartupPath + "\\" + fileName))
            {
                File.Delete(Application.StartupPath + "\\" + fileName);
            }
            CASE.classes.clsImportExportCase im = new CASE.classes.clsImportExportCase();
            im.FileLocation = Application.StartupPath;
            im.FileName = fileName;
            bool isNew = true;
            // Lets the window process pending messages between the table exports.
            Application.DoEvents();
            // Only the first table is written with isNew true; every later table goes into the
            // same file with isNew false.
            im.ExportCASEXML("data", "tblVoucherMaster", "", isNew);
            im.ExportIDsInTxt("tblVoucherMaster.txt", "tblVoucherMaster", "VoucherID", "");
            isNew = false;
            Application.DoEvents();
            im.ExportCASEXML("data", "tblMailData", "", isNew);
            im.ExportIDsInTxt("tblMailData.txt", "tblMailData", "AID", "");
            Application.DoEvents();
            // Only groups with IsDefault = 0 are exported.
            im.ExportCASEXML("data", "tblGroups", "IsDefault = 0", isNew);
            im.ExportIDsInTxt("tblGroups.txt", "tblGroups", "GrCode", "");
            Application.DoEvents();
            im.ExportCASEXML("data", "tblAccounts", "", isNew);
            im.ExportIDsInTxt("tblAccounts.txt", "tblAccounts", "AcctID", "");
            Application.DoEvents();
            im.ExportCASEXML("data", "tblAccountDet", "", isNew);
            im.ExportIDsInTxt("tblAccountDet.txt", "tblAccountDet", "AcctDetID", "");
            Application.DoEvents();
            im.ExportCASEXML("data", "tblItemCat", "", isNew);
            im.ExportIDsInTxt("tblItemCat.txt", "tblItemCat", "ItemCatID", "");
            Application.DoEvents();
            im.ExportCASEXML("data", "tblItemUnits", "", isNew);
            im.ExportIDsInTxt("tblItemUnits.txt", "tblItemUnits", "ItemUnitID", "");
            Application.DoEvents();
            im.ExportCASEXML("data", "tblItems", "", isNew);
            im.ExportIDsInTxt("tblItems.txt", "tblItems", "ItemID", "");
            Application.DoEvents();
            im.ExportCASEXML("data", "tblHSNSACRates", "", isNew);
            im.ExportIDsInTxt("tblHSNSACRates.txt", "tblHSNSACRates", "HSNSACAID", "");
            Application.DoEvents();
            im.ExportCASEXML("data", "tblPrintMaster", "", isNew);
            im.ExportIDsInTxt("tblPrintMaster.txt", "tblPrintMaster", "PrnMID", "");
        }

        #endregion "utility function"
    
        /// <summary>
        /// Chooses whether the target year is the one after or the one before the year that holds
        /// the current date.
        /// </summary>
        public enum AddFinancialYear
        {
            NextYear,
            PreviousYear
        }
    }
}
