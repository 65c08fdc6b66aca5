/*
 * Writes an account's main record to tblAccounts and its contact, tax and bank details to
 * tblAccountDet. Each write builds a two-column name/value DataTable, one row per field, and hands
 * it to Datas.ExecuteIM along with the table name, connection string, mode code and an AcctID
 * condition. Mode "A" passes no condition, while "M" and "D" target the row whose AcctID matches.
 * Callers use AddUpdateAccount first, because in mode "A" it returns the new AcctID through its
 * ref parameter, and that ID is what AddUpdateAccountDet needs.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace CASE.classes
{
    /// <summary>
    /// Holds no state; each call opens its own work through the connection string it is given.
    /// </summary>
    class clsAccounts
    {
        #region Functions: public
        public clsAccounts(){
        }

        /// <summary>
        /// Only modes "A", "M" and "D" do anything; any other code returns without a database call.
        /// mpCurID must be non-null for "M" and "D" because it is trimmed into the condition.
        /// </summary>
        public void AddUpdateAccount(string ConnStr, string mEntOpt, string AcctName, decimal TotalDr, decimal TotalCr, string CrDr, string GrType, ref string mpCurID)
        {
            string RetVal = "";
            // Never changed, so OpeningBalance is always written as 0 whatever the totals are.
            decimal mOpBal = 0;

            if (mEntOpt == "A" | mEntOpt == "M")
            {
                // Every field is stored as a string in FldVal, so decimals go through ToString in
                // the current culture.
                DataTable dtIM = new DataTable("FnV");
                dtIM.Columns.Add("FldName", Type.GetType("System.String"));
                dtIM.Columns.Add("FldVal", Type.GetType("System.String"));
                // Single quotes are doubled only in AcctName; the other values here are passed as
                // they are.
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "AcctName", AcctName.Replace("'", "''"), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "OpeningBalance", mOpBal.ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "TotalDebit", TotalDr.ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "TotalCredit", TotalCr.ToString(), ""));                
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "AcctType", GrType, ""));
                // Keeps just the first character, so "Dr" is stored as "D"; an empty CrDr throws
                // before anything is written.
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "DebitCredit", CrDr.Substring(0, 1), ""));
                RetVal = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblAccounts", ref dtIM, ConnStr, mEntOpt, (mEntOpt == "A" ? "" : " AcctID=" + mpCurID.Trim()));

                if (mEntOpt == "A")  //Record newly added AcctID
                {
                    // Reads the largest AcctID after the insert rather than one returned by the
                    // insert, so this step must run after ExecuteIM.
                    string sqlStrSel = "Select top(1) AcctID from tblAccounts order by AcctID desc";
                    DataTable dtR = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sqlStrSel, "", "tblAccounts", "", ConnStr, "", "", "");
                    if (dtR.Rows.Count > 0)
                    {
                        // If the query returns no rows, mpCurID keeps the value the caller passed
                        // in.
                        mpCurID = dtR.Rows[0]["AcctID"].ToString();
                    }
                }
            }
            else if (mEntOpt == "D")
            {
                // The table is left empty because the delete only needs the condition.
                DataTable dtIM = new DataTable("FnV");
                RetVal = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblAccounts", ref dtIM, ConnStr, "D", "AcctID=" + mpCurID.Trim());
            }

        }

        /// <summary>
        /// dr must contain every column read below, since a missing column name makes the DataRow
        /// indexer throw before the write. AcctID is normally the ID produced by AddUpdateAccount.
        /// </summary>
        public void AddUpdateAccountDet(string ConnStr, DataRow dr, string AcctID, string mEntOpt, bool DetailExists)
        {
            string RetVal = "";

            if (mEntOpt == "A" | mEntOpt == "M")
            {
                DataTable dtIM = new DataTable("FnV");
                dtIM.Columns.Add("FldName", Type.GetType("System.String"));
                dtIM.Columns.Add("FldVal", Type.GetType("System.String"));

                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "AcctID", AcctID, ""));

                if (mEntOpt == "M" & !DetailExists) { mEntOpt = "A"; }

                // The contact name is upper-cased and, further down, Email and Website are
                // lower-cased, so stored values have a consistent case whatever was typed.
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "ContPerName", dr["ContPerName"].ToString().ToUpper(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "FlatNo", dr["FlatNo"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Premises", dr["Premises"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "StreetNo", dr["StreetNo"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Area", dr["Area"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "TownCity", dr["TownCity"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "State", dr["State"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Country", dr["Country"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Pin", dr["Pin"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "StateCode", dr["StateCode"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "StateID", dr["StateID"].ToString(), ""));

                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Phone", dr["Phone"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Fax", dr["Fax"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Mobile", dr["Mobile"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Email", dr["Email"].ToString().ToLower(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "Website", dr["Website"].ToString().ToLower(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "TIN", dr["TIN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "TINWN", dr["TINWN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CSTNO", dr["CSTNO"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CSTWN", dr["CSTWN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "TAN", dr["TAN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "TANWN", dr["TANWN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "PAN", dr["PAN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "PANWN", dr["PANWN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "ExciseNo", dr["ExciseNo"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "ExciseWN", dr["ExciseWN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "STNo", dr["STNo"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "STWN", dr["STWN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "DrugLicNo", dr["DrugLicNo"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "GSTIN", dr["GSTIN"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "GSTRegType", dr["GSTRegType"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CINOrRegNo", dr["CINOrRegNo"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "ExpImpLicNo", dr["ExpImpLicNo"].ToString(), ""));

                DateTime efftDt;

                // An empty or unparsable GSTEfftDate falls back to a fixed default date instead of
                // failing the save.
                try { efftDt = DateTime.Parse(dr["GSTEfftDate"].ToString()); }
                catch (System.Exception) { efftDt = new DateTime(2017, 07, 01); }
                
                // The comparison ignores case, so "SQL" also matches and gets the compact yyyyMMdd
                // form (for example 20240315). Other server types get DateTime.ToString(), whose
                // format follows the current culture.
                if ((TELRIBEX.SERVERTYPE.ToLower()).Equals("sql")) { dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "GSTEfftDate", efftDt.ToString("yyyyMMdd"), "D")); }
                else { dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "GSTEfftDate", efftDt.ToString(), "D")); }

                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankName", dr["BankName"].ToString(), "S"));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankAddress", dr["BankAddress"].ToString(), "S"));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankPin", dr["BankPin"].ToString(), "S"));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankAcctNo", dr["BankAcctNo"].ToString(), "S"));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankAcctType", dr["BankAcctType"].ToString(), "S"));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "BankIFSC", dr["BankIFSC"].ToString(), "S"));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "UINNo", dr["UINNo"].ToString(), "S"));

                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "CreditDays", dr["CreditDays"].ToString(), ""));
                dtIM.Rows.Add(Datas.ReturnDataRow(dtIM, "InterestRate", dr["InterestRate"].ToString(), ""));

                // The condition is built from AcctID, not from dr, so the detail row is always
                // matched by the ID passed in.
                RetVal = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblAccountDet", ref dtIM, ConnStr, mEntOpt, (mEntOpt == "A" ? "" : " AcctID=" + AcctID.Trim()));
            }
            else if (mEntOpt == "D")
            {
                DataTable dtIM = new DataTable("FnV");
                RetVal = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblAccountDet", ref dtIM, ConnStr, "D", "AcctID=" + AcctID.Trim());
            }

        }
        #endregion Functions: public

    }
}
