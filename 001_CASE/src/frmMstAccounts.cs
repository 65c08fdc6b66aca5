/*
 * Maintains ledger accounts stored as a header row in tblAccounts and an optional detail row in
 * tblAccountDet, with actions to load, add, edit, delete and merge them. Search, the toolbar and
 * the shortcut keys all lead to NavigateRecord, which fills the header controls and then calls
 * LoodAccountDetails for the address, registration, bank and other tabs. Saving runs
 * CheckValidity, then UpdateDBase for the header. UpdateDBaseInDetail writes the detail row, keyed
 * by the header's ID, only when the header save succeeded and the group needs details. The fields
 * mpCurID, mpCurAcct, mEntOpt, IsLoading and isDataSaveSuccessfully carry the current record and
 * the result of each step from one method to the next.
 */
using System;
using System.Windows.Forms;
using CASE.classes;
using CASE.tools;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;

namespace CASE
{
    public partial class frmMstAccounts : Form
    {
        /// <summary>
        /// Group code of the loaded account, or "0" when the stored AcctType is not a positive
        /// number; TSBtnMerge_Click uses it to offer only accounts of the same type as merge
        /// targets.
        /// </summary>
        string mpCurrentAcctType = "";
        /// <summary>
        /// Name of the loaded account; NavigateRecord passes it as the reference point for Next and
        /// Prev, so it stays empty until a record has been loaded.
        /// </summary>
        string mpCurAcct = "";

        /// <summary>
        /// Primary key of the loaded account, kept as text and concatenated straight into the WHERE
        /// clauses for detail loading, deletion, merging and the duplicate check; after an insert
        /// it is replaced by the newest AcctID.
        /// </summary>
        string mpCurID = "";
        /// <summary>
        /// Entry mode: "A" add, "M" modify, "D" delete. UpdateDBase and UpdateDBaseInDetail branch
        /// on it and hand it to Datas.ExecuteIM as the operation to perform.
        /// </summary>
        string mEntOpt = "A";
        string mSTblName = "tblAccounts";
        /// <summary>
        /// True when the loaded account already has a tblAccountDet row; UpdateDBaseInDetail turns
        /// a modify into an insert when it is false.
        /// </summary>
        bool mFoundinDetail = false;
        string msCompConnStrLOC = TELRIBEX.MasterConnStrLOC;
        string msConnStrLOC = TELRIBEX.ConnStrLOC;
        /// <summary>
        /// Company country, filled only when the company has no export/import licence number;
        /// AddInProc puts it back into the country box for each new account.
        /// </summary>
        string msDefaultCountry = "";
        /// <summary>
        /// True while NavigateRecord overwrites the controls; the F10 save shortcut is ignored
        /// during that time.
        /// </summary>
        bool IsLoading = false;
        /// <summary>
        /// Copied from the selected group's DetailsRequired column and forced to true for bank
        /// groups; when false, SaveinProc writes only the header row.
        /// </summary>
        bool IsDetailsRequired = true;
        /// <summary>
        /// Result of the most recent UpdateDBase or UpdateDBaseInDetail call; save and delete each
        /// start their next step only when the previous step left this true.
        /// </summary>
        bool isDataSaveSuccessfully = false;

        public frmMstAccounts()
        {
            // Creates the controls and wires the handlers below, so it must run before any control
            // is read or written.
            InitializeComponent();
        }

        /// <summary>
        /// Catches keys before the focused control receives them and maps them to the same
        /// procedures the toolbar uses, returning true for every key it handles. The key code is
        /// read from msg.WParam, so only the bare key is compared; Ctrl is checked separately
        /// through Control.ModifierKeys.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool functionReturnValue = false;

            // Enter is turned into Tab, so the cursor moves through the fields in TabIndex order;
            // because true is returned, no control ever receives Enter itself.
            if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
            {
                SendKeys.Send("{Tab}");
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
            {
                // F5 and F2 both open the account search.
                SSWindows();
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F2))
            {
                SSWindows();
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
            {
                AddInProc();
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
            {
                getHelp();
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10))
            {
                // Saving is refused while a record is being loaded, so a half-filled form is never
                // written; the key is consumed either way.
                if (!IsLoading)
                {
                    SaveinProc();
                }
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
            {
                DeleteInProc();
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6) & Control.ModifierKeys == Keys.Control)
            {
                // ctrl + F6
                NavigateRecord("First");
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7) & Control.ModifierKeys == Keys.Control)
            {
                // ctrl + F7
                NavigateRecord("Last");
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
            {
                // Plain F6 and F7 are tested after their Ctrl variants. If these branches came
                // first, Ctrl+F6 would go to the previous record instead of the first.
                NavigateRecord("Prev");
                functionReturnValue = true;
            }
            else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
            {
                NavigateRecord("Next");
                functionReturnValue = true;
            }
            // Any other key returns false, so normal key handling continues for it.
            return functionReturnValue;

        }

        private void ToolStripRClose_Click(object sender, EventArgs e)
        {
            this.Close();
            base.Dispose();
        }

        /// <summary>
        /// Opens the shared search dialog on tblAccounts, listing AcctName. On OK it takes the
        /// returned AcctID and loads that account through a filter expression instead of a
        /// direction word.
        /// </summary>
        private void SSWindows()
        {
            clSearch clsSearch = new clSearch();
            clsSearch.TableName = "tblAccounts";
            clsSearch.RetIDFLD = "AcctID";
            clsSearch.RetFLDCode = "AcctName";
            clsSearch.RetFLDName = "AcctName";
            clsSearch.FieldsToShow = "AcctName";
            clsSearch.Heading = "Account Search";
            clsSearch.ConnString = TELRIBEX.ConnStrLOC;
            if (clsSearch.ShowDialog() == DialogResult.OK)
            {
                mpCurID = clsSearch.ReturnValue;
                // NavigateRecord takes either a direction word or a condition; here it gets
                // "AcctID='<id>'" with the ID in quotes.
                NavigateRecord("AcctID='" + mpCurID + "'");
            }
        }

        /// <summary>
        /// Gets one tblAccounts row from Datas.GetDataTable. The argument _For (First, Last, Next,
        /// Prev or a condition) is used together with the current account name and ordering by
        /// AcctName. When a row is found, the form switches to modify mode, the header controls are
        /// filled and the detail row is loaded. When nothing is found, the form stays as it was,
        /// except that an empty First result switches it to add mode. Exceptions are shown in a
        /// message box, and IsLoading is cleared in both cases.
        /// </summary>
        public void NavigateRecord(string _For)
        {
            // Set first so that F10 cannot save while controls are being overwritten; ValueChanged
            // handlers still run during the fill.
            IsLoading = true;
            StBar.Panels["StBarMode"].Text = "Retriving...";
            try
            {
                DataTable spareParts;
                spareParts = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", _For, mSTblName, "AcctName", TELRIBEX.ConnStrLOC, "AcctName", mpCurAcct.Trim(), "");

                if (spareParts != null)
                {
                    if (spareParts.Rows.Count > 0)
                    {
                        mEntOpt = "M";

                        // Stored before anything else so the next Next or Prev call starts from
                        // this account's name.
                        mpCurAcct = spareParts.Rows[0]["AcctName"].ToString();
                        mpCurID = spareParts.Rows[0]["AcctId"].ToString();
                        this.grpbxAcctounts.Text = spareParts.Rows[0]["AcctName"].ToString();
                        // AcctType holds either a numeric group code or plain text. A positive
                        // number selects the group by its GrCode value. Anything else, for example
                        // text that parses to 0, is shown as text and recorded as type "0".
                        if (spareParts.Rows[0]["AcctType"].ToString().Trim().Length > 0)
                        {
                            decimal val1 = 0;
                            decimal.TryParse(spareParts.Rows[0]["AcctType"].ToString(), out val1);
                            if (val1 > 0)
                            {
                                this.cboGroupType.SelectedValue = spareParts.Rows[0]["AcctType"];
                                mpCurrentAcctType = spareParts.Rows[0]["AcctType"].ToString();
                            }
                            else
                            {
                                this.cboGroupType.Text = spareParts.Rows[0]["AcctType"].ToString();
                                mpCurrentAcctType = "0";
                            }
                        }
                        else
                        {
                            this.cboGroupType.Text = "Sundry Debtors";
                            mpCurrentAcctType = "0";
                        }
                        // DebitCredit holds a single letter. Its first character plus "r" gives
                        // the combo text: "C" becomes "Cr", and an empty value becomes "Dr".
                        string debitCredit = spareParts.Rows[0]["DebitCredit"].ToString();
                        cboOBdrcr.Text = (debitCredit.Length > 0 ? debitCredit.Substring(0, 1) : "D") + "r";

                        // The bank statement import button is shown only when the group name
                        // contains "bank", in any letter case.
                        if (cboGroupType.Text.ToLower().Contains("bank"))
                        {
                            tsbVBankImport.Visible = true;
                        }
                        else
                        {
                            tsbVBankImport.Visible = false;
                        }

                        if (!string.IsNullOrEmpty(spareParts.Rows[0]["OpeningBalance"].ToString().Trim()))
                        {
                            
                            // The opening balance is stored with a sign, negative for credit, but
                            // the up-down control shows only its size. The minus sign is removed
                            // and the side comes from cboOBdrcr set above, so "-1500.00" is shown
                            // as 1500.00 Cr.
                            this.nudOpenBalance.Value = decimal.Parse((spareParts.Rows[0]["OpeningBalance"].ToString()).Replace("-",""));
                        }
                        else
                        {
                            nudOpenBalance.Value = 0;
                            cboOBdrcr.Text = "Dr";
                        }
                        if (!string.IsNullOrEmpty(spareParts.Rows[0]["TotalCredit"].ToString().Trim()))
                        {
                            this.nudTotalCr.Value = decimal.Parse(spareParts.Rows[0]["TotalCredit"].ToString());
                        }
                        else
                        {
                            nudTotalCr.Value = 0;
                        }
                        if (!string.IsNullOrEmpty(spareParts.Rows[0]["TotalDebit"].ToString().Trim()))
                        {
                            nudTotalDr.Value = decimal.Parse(spareParts.Rows[0]["TotalDebit"].ToString());
                        }
                        else
                        {
                            nudTotalDr.Value = 0;
                        }
                        // Recalculated after both totals are loaded so the label shows the opening
                        // balance plus debits minus credits for this record.
                        AdjustCurrBalance();
                        // Quotes that UpdateDBase doubled for SQL are turned back into single
                        // quotes for display.
                        this.tbxAcctName.Text = spareParts.Rows[0]["AcctName"].ToString().Replace("''","'");

                        // Must come after mpCurID and mpCurAcct are set above, because the detail
                        // query uses them.
                        LoodAccountDetails();
                        this.StBar.Panels["StBarMode"].Text = "Retrived";
                        tbxAcctName.Focus();
                        // Lets the status text and the focus change repaint before the method
                        // returns.
                        Application.DoEvents();
                    }
                    else
                    {
                        StBar.Panels["StBarMode"].Text = "No Record Found";
                        // Only an empty First result means the table holds no accounts. An empty
                        // Next or Prev at either end keeps the current record on screen.
                        if (_For == "First")
                        {
                            mEntOpt = "A";
                            this.grpbxAcctounts.Text = "New";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Clears the Address page's text boxes, then reads the first tblAccountDet row for mpCurID
        /// and copies its columns into the detail tabs. mFoundinDetail records whether such a row
        /// existed, which later decides between insert and update. The method always ends in modify
        /// mode, whether or not a detail row was found.
        /// </summary>
        private void LoodAccountDetails()
        {
            string mSQLCmd = "";
            // Clears text boxes on the Address page only; the registration, bank and other pages
            // are written only from a detail row below.
            MyLocal.EmptyTextBoxes(tpgCmpAdd);
            // AcctID is numeric, so it is inserted without quotes.
            mSQLCmd = "SELECT TOP(1) * FROM tblAccountDet WHERE (AcctID = " + mpCurID.Trim() + " )";
            try
            {
                DataTable spareParts;
                spareParts = Datas.GetDataTable(TELRIBEX.SERVERTYPE, mSQLCmd, "", mSTblName, "AcctName", TELRIBEX.ConnStrLOC, "AcctName", mpCurAcct.Trim(), "");
                if (spareParts != null)
                {
                    if (spareParts.Rows.Count > 0)
                    {
                        mFoundinDetail = true;

                        int iCountry = 0;
                        // Country may be stored as a numeric ID or as a name. A positive number
                        // selects by the tblCountries ID bound as the combo's value; a stored name
                        // is matched exactly against the display names. Setting the country comes
                        // before State because a country change reloads cboState's list.
                        int iCountryID = int.TryParse(spareParts.Rows[0]["Country"].ToString(), out iCountry) ? int.Parse(spareParts.Rows[0]["Country"].ToString()) : 0;
                        if (iCountryID > 0)
                        {
                            cboCountry.SelectedValue = iCountryID;
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(spareParts.Rows[0]["Country"].ToString().Trim()))
                            {
                                try
                                {
                                    // FindStringExact returns -1 when no name matches, which
                                    // leaves nothing selected; if the assignment throws, the first
                                    // country is selected instead.
                                    cboCountry.SelectedIndex = cboCountry.FindStringExact(spareParts.Rows[0]["Country"].ToString());
                                }
                                catch (Exception ex1)
                                {
                                    cboCountry.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                cboCountry.SelectedValue = iCountryID;
                            }
                        }
                        tbxContPerson.Text = spareParts.Rows[0]["ContPerName"].ToString();
                        tbxFlatNo.Text = spareParts.Rows[0]["FlatNo"].ToString();
                        tbxPremises.Text = spareParts.Rows[0]["Premises"].ToString();
                        tbxStreetNo.Text = spareParts.Rows[0]["StreetNo"].ToString();
                        tbxArea.Text = spareParts.Rows[0]["Area"].ToString();
                        tbxTownCity.Text = spareParts.Rows[0]["TownCity"].ToString();
                        // State is stored as its display name and is set after the country, so the
                        // list being searched already belongs to that country.
                        cboState.Text = spareParts.Rows[0]["State"].ToString();
                        tbxPin.Text = spareParts.Rows[0]["Pin"].ToString();


                        tbxPhone.Text = spareParts.Rows[0]["Phone"].ToString();
                        tbxFax.Text = spareParts.Rows[0]["Fax"].ToString();
                        tbxMobile.Text = spareParts.Rows[0]["Mobile"].ToString();


                        tbxEMail.Text = spareParts.Rows[0]["Email"].ToString();
                        tbxWebSite.Text = spareParts.Rows[0]["WebSite"].ToString();
                        tbxUINNo.Text = spareParts.Rows[0]["UINNo"].ToString();


                        tbxTIN.Text = spareParts.Rows[0]["TIN"].ToString();
                        tbxTINWN.Text = spareParts.Rows[0]["TINWN"].ToString();

                        // The CST number and its ward number are shown in the ISTN boxes, which
                        // the designer labels "CST".
                        tbxISTN.Text = spareParts.Rows[0]["CSTNo"].ToString();
                        tbxISTNWN.Text = spareParts.Rows[0]["CSTWN"].ToString();

                        tbxTAN.Text = spareParts.Rows[0]["TAN"].ToString();
                        tbxTANWN.Text = spareParts.Rows[0]["TANWN"].ToString();

                        tbxPAN.Text = spareParts.Rows[0]["PAN"].ToString();
                        tbxPANWN.Text = spareParts.Rows[0]["PANWN"].ToString();

                        tbxExciseNo.Text = spareParts.Rows[0]["ExciseNo"].ToString();
                        tbxENWN.Text = spareParts.Rows[0]["ExciseWN"].ToString();

                        tbxServiceTaxNo.Text = spareParts.Rows[0]["STNo"].ToString();
                        tbxSTWN.Text = spareParts.Rows[0]["STWN"].ToString();

                        tbxDrugLicNo.Text = spareParts.Rows[0]["DrugLicNo"].ToString();

                        // An empty effective date falls back to the application's current date.
                        if (!(string.IsNullOrEmpty(spareParts.Rows[0]["GSTEfftDate"].ToString())))
                        {
                            dtpGSTEfftDate.Value = DateTime.Parse(spareParts.Rows[0]["GSTEfftDate"].ToString());
                        }
                        else
                        {
                            dtpGSTEfftDate.Value = TELRIBEX.mvpCurrDate;
                        }
                        if (!String.IsNullOrEmpty(spareParts.Rows[0]["GSTIN"].ToString()))
                        {
                            tbxGSTIN.Text = spareParts.Rows[0]["GSTIN"].ToString();
                        }
                        else
                        {
                            tbxGSTIN.Text = "";
                        }

                        //bank details
                        tbxBankName.Text = spareParts.Rows[0]["BankName"].ToString();
                        tbxBankAddress.Text = spareParts.Rows[0]["BankAddress"].ToString();
                        tbxBankPIN.Text = spareParts.Rows[0]["BankPin"].ToString();
                        tbxBankAcctNo.Text = spareParts.Rows[0]["BankAcctNo"].ToString();
                        cboBankAcctType.Text = spareParts.Rows[0]["BankAcctType"].ToString();
                        tbxBankIFSC.Text = spareParts.Rows[0]["BankIFSC"].ToString();

                        cboGSTType.Text = spareParts.Rows[0]["GSTRegType"].ToString();
                        tbxRegCIN.Text = spareParts.Rows[0]["CINOrRegNo"].ToString();
                        tbxExportImportNo.Text = spareParts.Rows[0]["ExpImpLicNo"].ToString();

                        // CreditDays and InterestRate are parsed directly. A value outside the
                        // control's range (0–365 days, 0–100 default for the rate) throws when
                        // assigned, and the catch below reports it.
                        this.nudCreditDays.Value = decimal.Parse(spareParts.Rows[0]["CreditDays"].ToString());
                        this.nudInterestRates.Value = decimal.Parse(spareParts.Rows[0]["InterestRate"].ToString());
                    }
                    else
                    {
                        mFoundinDetail = false;
                    }
                }




                // Runs even when no detail row exists, so the form stays in modify mode for the
                // loaded header.
                SetEntOpt("M");
                // Panels[0] is the message panel, the first panel added to the status bar.
                this.StBar.Panels[0].Text = "Done";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }

        private void btnSTNew_Click(object sender, EventArgs e)
        {
            AddInProc();
        }

        /// <summary>
        /// Stores the mode and shows its name in the StBarMode panel; any other code changes the
        /// mode but leaves the panel text unchanged.
        /// </summary>
        private void SetEntOpt(string _EntOpt)
        {
            mEntOpt = _EntOpt;

            if (mEntOpt == "A")
            {
                StBar.Panels["StBarMode"].Text = "New";
            }

            else if (mEntOpt == "M")
            {
                StBar.Panels["StBarMode"].Text = "Edit";
            }

            else if (mEntOpt == "D")
            {
                StBar.Panels["StBarMode"].Text = "Delete";
            }
        }

        private void btnTSDelete_Click(object sender, EventArgs e)
        {
            DeleteInProc();
        }

        /// <summary>
        /// Deletes the current account after confirming that no voucher refers to it and asking the
        /// user. The header is deleted first, the detail row only if that succeeded, and the form
        /// then moves on to the next account.
        /// </summary>
        private void DeleteInProc()
        {
            if (mpCurID.Length == 0 || mpCurAcct.Length == 0)
            {
                MessageBox.Show("No Records To Delete");
            }

            // ValidateDeletion also returns false when its query gives no table, so a failed
            // lookup shows the same "has transactions" message.
            if (ValidateDeletion())
            {
                if (MessageBox.Show("Want To Delete " + tbxAcctName.Text, "Delete", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    mEntOpt = "D";
                    StBar.Panels["StBarMode"].Text = "Delete";

                    UpdateDBase();

                    if (isDataSaveSuccessfully)
                    {
                        UpdateDBaseInDetail();
                    }
                    // The next record is found from the deleted account's name, which is still in
                    // mpCurAcct.
                    NavigateRecord("Next");
                }
            }
            else
            {
                MessageBox.Show("This accounts has some valid transactions... Can't delete");
            }
        }

        /// <summary>
        /// Returns true only when no voucher header or line uses mpCurID in any of the nine account
        /// columns. "id IN (column list)" tests every column in one query. The left outer join
        /// keeps headers that have no lines, so references made only in the header also count.
        /// </summary>
        private bool ValidateDeletion()
        {
            //checking voucher wise
            bool RetData = false;
            string MySQL = "Select T.InvID from tblvouchM as M Left Outer Join tblVouchT as T on M.InvID = T.InvID ";
            MySQL += " where  " + mpCurID + " in (M.PartyID,M.ShippedToPartyID,M.CorrespAcctID,M.VATAcctID,  T.CGSTAcctID,T.SGSTAcctID,T.IGSTAcctID,T.CessAcctID,T.VATAcctID)";
            DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, MySQL, "", "tblVouchT", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    RetData = false;
                }
                else
                {
                    RetData = true;
                }
            }
            return RetData;
        }

        /// <summary>
        /// Writes the header row. For add and modify it fills a two-column name/value table ("FnV")
        /// that Datas.ExecuteIM turns into a statement for mEntOpt, with an AcctID condition when
        /// modifying. For delete it passes an empty table and the condition only. Any exception
        /// shows its message and sets isDataSaveSuccessfully to false.
        /// </summary>
        private void UpdateDBase()
        {
            string Rslt = "";
            try
            {
                // Signed opening balance: Dr keeps the value and Cr negates it, so 250.00 Cr is
                // stored as -250.00. This is the reverse of the sign removal in NavigateRecord.
                decimal iOpBal = cboOBdrcr.Text.ToLower().Substring(0, 1) == "d" ? nudOpenBalance.Value : nudOpenBalance.Value * -1;
                
                //Fill the Hash Table
                DataTable dsHashTable;
                if (mEntOpt == "A" | mEntOpt == "M")
                {
                    dsHashTable = new DataTable("FnV");
                    dsHashTable.Columns.Add("FldName", System.Type.GetType("System.String"));
                    dsHashTable.Columns.Add("FldVal", System.Type.GetType("System.String"));
                    // Single quotes are doubled because the name ends up inside SQL text.
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "AcctName", this.tbxAcctName.Text.Replace("'", "''"), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "OpeningBalance", iOpBal.ToString(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "TotalDebit", nudTotalDr.Value.ToString(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "TotalCredit", nudTotalCr.Value.ToString(), ""));
                    // Saves the GrCode bound as the group combo's value. If no group is selected,
                    // SelectedValue is null and the exception path reports the failure.
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "AcctType", cboGroupType.SelectedValue.ToString(), ""));
                    // Only the first letter, "D" or "C", is stored.
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "DebitCredit", cboOBdrcr.Text.Substring(0, 1), ""));
                    //Central DB ID
                    //Chk & Adjust Mine, must be equal
                    string sCentralID = MyLocal.GetCentralizedAID("tblAccounts");
                    string sLastID = MyLocal.GetMyTablesLastAID("tblAccounts", "AcctID");
                    // The local identity seed is brought in line with the central ID before
                    // writing. When the local last AcctID differs from the central one, the seed
                    // is set to central + 1, so a central ID of 120 gives IDENTITY(121,1). This
                    // also runs on modify.
                    if (sLastID != sCentralID)
                    {
                        decimal dCentralID = decimal.Parse(sCentralID);
                        string sLastAID = "ALTER TABLE [tblAccounts] ALTER COLUMN [AcctID] IDENTITY (" + (++dCentralID) + ",1)";
                        string ReslAID = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sLastAID, TELRIBEX.ConnStrLOC);
                    }

                    // The condition is empty when adding and "AcctID=<id>" otherwise.
                    Rslt = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref dsHashTable, TELRIBEX.ConnStrLOC, mEntOpt, (mEntOpt == "A" ? "" : " AcctID=" + mpCurID.Trim()));

                    if (mEntOpt == "A") //if adding..get the PK value
                    {
                        // The new key is read back as the highest AcctID, then recorded as LastID
                        // in tblDATAMasters through the master connection.
                        string sSQL = "Select top(1) AcctID from tblAccounts order by AcctID desc";
                        DataTable dtLID = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sSQL, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
                        if (dtLID.Rows.Count > 0)
                        {
                            mpCurID = dtLID.Rows[0]["AcctID"].ToString();
                        }
                        sSQL = "Update tblDATAMasters set LastID = " + mpCurID + " where tblName = 'tblAccounts'";
                        string sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.MasterConnStrLOC);

                        // The shared flag is flipped, not set, after an insert or a delete; a
                        // modify leaves it unchanged.
                        TELRIBEX.mvpRefreshedchildFormAccounts = !TELRIBEX.mvpRefreshedchildFormAccounts;
                    }

                }

                else if (mEntOpt == "D")
                {
                    dsHashTable = new DataTable("FnV");

                    Rslt = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref dsHashTable, TELRIBEX.ConnStrLOC, "D", "AcctID=" + mpCurID.Trim());

                    TELRIBEX.mvpRefreshedchildFormAccounts = !TELRIBEX.mvpRefreshedchildFormAccounts;
                }
                // Reached only when no exception was thrown above.
                isDataSaveSuccessfully = true;
            }

            catch(Exception ex)
            {
                StBar.Panels[0].Text = "Failed";
                isDataSaveSuccessfully = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes the tblAccountDet row for mpCurID using the same mode handling as UpdateDBase,
        /// with the same central-ID alignment of the identity seed, and then updates LastID for
        /// tblAccountDet. A modify becomes an insert when no detail row was found at load time.
        /// </summary>
        private void UpdateDBaseInDetail()
        {

            //Fill the Hash Table
            string tmpEntOpt = mEntOpt;

            string Rslt = "";
            try
            {
                DataTable dsHashTable;
                if (mEntOpt == "A" | mEntOpt == "M")
                {
                    dsHashTable = new DataTable("FnV");
                    dsHashTable.Columns.Add("FldName", System.Type.GetType("System.String"));
                    dsHashTable.Columns.Add("FldVal", System.Type.GetType("System.String"));
                    // AcctID comes first and links the detail row to its header; after an add,
                    // mpCurID already holds the key that UpdateDBase read back.
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "AcctID", mpCurID, ""));
                    if (mEntOpt == "M" & !mFoundinDetail)
                    {
                        tmpEntOpt = "A";
                    }
                    //Remove state name. set only ID or StateCode
                    string stateID = "";
                    try
                    {
                        // The state combo's value is "id-StateCode", built in
                        // cboCountry_SelectedIndexChanged, and the part before the dash is the
                        // state ID, so "12-29" gives "12". The "-- Select --" row has value 0 with
                        // no dash, so Substring(0, -1) throws and stateID becomes "0".
                        string theState = (cboState.SelectedValue.ToString());
                        stateID = theState.Substring(0,theState.IndexOf('-'));
                    }
                    catch(Exception ex1)
                    {
                        stateID = "0";
                    }
                    // Address fields are saved in upper case, email and website in lower case, and
                    // all other fields as typed.
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "ContPerName", this.tbxContPerson.Text.ToUpper(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "FlatNo", this.tbxFlatNo.Text.ToUpper(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Premises", this.tbxPremises.Text.ToUpper(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "StreetNo", this.tbxStreetNo.Text.ToUpper(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Area", this.tbxArea.Text.ToUpper(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "TownCity", this.tbxTownCity.Text.ToUpper(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "State", this.cboState.Text.ToUpper(), ""));
                    // The country is saved as its display name, although loading accepts either an
                    // ID or a name.
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Country", this.cboCountry.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Pin", this.tbxPin.Text.ToUpper(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "StateCode", this.tbxStateCode.Text , ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "StateID", stateID , ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Phone", this.tbxPhone.Text , ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Fax", this.tbxFax.Text , ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Mobile", this.tbxMobile.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Email", this.tbxEMail.Text.ToLower(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "Website", this.tbxWebSite.Text.ToLower(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "TIN", this.tbxTIN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "TINWN", this.tbxTINWN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "CSTNO", this.tbxISTN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "CSTWN", this.tbxISTNWN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "TAN", this.tbxTAN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "TANWN", this.tbxTANWN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "PAN", this.tbxPAN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "PANWN", this.tbxPANWN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "ExciseNo", tbxExciseNo.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "ExciseWN", tbxENWN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "STNo", tbxServiceTaxNo.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "STWN", tbxSTWN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "DrugLicNo", tbxDrugLicNo.Text, ""));

                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "GSTIN", tbxGSTIN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "GSTRegType", cboGSTType.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "CINOrRegNo", tbxRegCIN.Text, ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "ExpImpLicNo", tbxExportImportNo.Text, ""));
                    // For server type "sql" the date is sent as a compact yyyyMMdd string;
                    // otherwise the default DateTime.ToString format of the current culture is
                    // used.
                    if (TELRIBEX.SERVERTYPE.ToLower().Equals("sql"))
                    {
                        dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "GSTEfftDate", dtpGSTEfftDate.Value.ToString("yyyyMMdd"), "D"));
                    }
                    else
                    {
                        dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "GSTEfftDate", dtpGSTEfftDate.Value.ToString(), "D"));
                    }


                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "BankName", tbxBankName.Text, "S"));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "BankAddress", tbxBankAddress.Text, "S"));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "BankPin", tbxBankPIN.Text, "S"));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "BankAcctNo", tbxBankAcctNo.Text, "S"));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "BankAcctType", cboBankAcctType.Text, "S"));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "BankIFSC", tbxBankIFSC.Text, "S"));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "UINNo", tbxUINNo.Text, "S"));

                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "CreditDays", nudCreditDays.Value.ToString(), ""));
                    dsHashTable.Rows.Add(Datas.ReturnDataRow(dsHashTable, "InterestRate", nudInterestRates.Value.ToString(), ""));
                    //Central DB ID
                    //Chk & Adjust Mine, must be equal
                    string sCentralID = MyLocal.GetCentralizedAID("tblAccountDet");
                    string sLastID = MyLocal.GetMyTablesLastAID("tblAccountDet", "AcctDetID");
                    string sSQL = "";
                    string sRslt = "";
                    // Parsed before the comparison, so a non-numeric central ID makes the whole
                    // detail save fail.
                    decimal iCentralID = decimal.Parse(sCentralID);
                    if (sLastID != sCentralID)
                    {
                        sSQL = "ALTER TABLE [tblAccountDet] ALTER COLUMN [AcctDetID] IDENTITY (" + (iCentralID + 1) + ",1)";
                        sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
                    }





                    Rslt = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblAccountDet", ref dsHashTable, TELRIBEX.ConnStrLOC, tmpEntOpt, (mEntOpt == "A" ? "" : " AcctID=" + mpCurID.Trim()));
                    // LastID is set to central + 1 whether or not the seed was changed above.
                    sSQL = "Update tblDATAMasters set LastID = " + (iCentralID + 1) + " where tblName = 'tblAccountDet'";
                    sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.MasterConnStrLOC);
                }
                else if (mEntOpt == "D")
                {
                    dsHashTable = new DataTable("FnV");

                    Rslt = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblAccountDet", ref dsHashTable, TELRIBEX.ConnStrLOC, "D", "AcctID=" + mpCurID.Trim());
                }
                this.StBar.Panels[0].Text = "Done";
                isDataSaveSuccessfully = true;
            }

            catch (Exception ex)
            {
                isDataSaveSuccessfully = false;
                this.StBar.Panels[0].Text = "Failed";
                MessageBox.Show(ex.Message);
            }

        }

        private void btnTSSave_Click(object sender, EventArgs e)
        {
            SaveinProc();
        }

        /// <summary>
        /// Runs validation, then the header write, then the detail write if the group needs details
        /// and the header succeeded. After a successful save, a checked Preserve Values box keeps
        /// the entered values and switches to add mode; otherwise the form moves to the next
        /// account.
        /// </summary>
        private void SaveinProc()
        {
            if (this.CheckValidity())
            {
                UpdateDBase();
                // When details are not required, the header's result alone decides what happens
                // next.
                if (IsDetailsRequired && isDataSaveSuccessfully)
                {
                    UpdateDBaseInDetail();
                }
                if (isDataSaveSuccessfully)
                {
                    if (ChbxPreVal.Checked == true)
                    {
                        AddInProc();
                        this.tbxAcctName.Focus();
                    }
                    else
                    {
                        NavigateRecord("Next");
                    }
                }

            }
        }

        /// <summary>
        /// Both checks always run, so a blank name can produce two messages in a row.
        /// </summary>
        private bool CheckValidity()
        {
            bool RetVal = false;
            RetVal = true;

            if ((this.tbxAcctName.Text.Trim().Length == 0))
            {
                StBar.Panels[0].Text = "Accounts Name Cannot be Blank";
                MessageBox.Show(StBar.Panels[0].Text);
                this.tbxAcctName.Focus();
                RetVal = false;
            }

            if (CheckDuplicateRecords())
            {
                RetVal = false;
                this.StBar.Panels[0].Text = "Accounts Name Already Exists.";
                MessageBox.Show(this.StBar.Panels[0].Text);
                this.tbxAcctName.Focus();
            }


            return RetVal;
        }

        /// <summary>
        /// Looks for another account with the same name; in modify mode the current ID is excluded.
        /// An empty mpCurID is first rewritten to "0", and that value stays in the field
        /// afterwards.
        /// </summary>
        private bool CheckDuplicateRecords()
        {
            mpCurID = mpCurID.Trim().Length > 0 ? mpCurID : "0";

            bool RetVal = false;
            string sSQL = "Select AcctName From tblAccounts where AcctName='" + this.tbxAcctName.Text.Replace("'", "''") + "'";
            if (mEntOpt == "M")
            {
                sSQL = sSQL + "AND NOT AcctID = " + mpCurID.Trim();
            }
            DataTable spareParts;
            spareParts = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sSQL, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (spareParts != null)
            {
                if ((spareParts.Rows.Count > 0))
                {
                    RetVal = true;
                }
            }

            return RetVal;
        }

        /// <summary>
        /// Switches to add mode. Without Preserve Values it clears every text box on the form,
        /// resets the side to the first item (Dr) and restores the default country, which reloads
        /// the state list.
        /// </summary>
        private void AddInProc()
        {
            SetEntOpt("A");
            if (ChbxPreVal.Checked == false)
            {
                cboGroupType.Text = "Sundry Debtors";
                MyLocal.EmptyTextBoxes(this);
                cboOBdrcr.SelectedIndex = 0;
                cboCountry.Text = msDefaultCountry;
                grpbxAcctounts.Enabled = true;
            }
            grpbxAcctounts.Text = "New";
            this.tbxAcctName.Focus();

        }

        private void btnSTList_Click(object sender, EventArgs e)
        {
            SSWindows();
            // A cancelled search leaves the mode as it was; a chosen account was loaded for edit.
            SetEntOpt(mEntOpt);
        }

        private void btnTSMP_Click(object sender, EventArgs e)
        {
            NavigateRecord("Prev");
        }

        private void btnTSMF_Click(object sender, EventArgs e)
        {
            NavigateRecord("First");
        }

        private void btnTSMN_Click(object sender, EventArgs e)
        {
            NavigateRecord("Next");
        }

        private void btnTSML_Click(object sender, EventArgs e)
        {
            NavigateRecord("Last");
        }

        /// <summary>
        /// Fills the country combo from the resources database and the group combo from tblGroups.
        /// It then reads the company record from the master database: if the decrypted
        /// export/import licence number is not empty, the country and the account's licence field
        /// can be edited; otherwise both are locked and the country is fixed to the company's. The
        /// first account is loaded last, so the combos already hold their lists.
        /// </summary>
        private void frmMstAccounts_Load(object sender, EventArgs e)
        {
            this.Text = "Accounts";
            string sSQL = "Select distinct Name , ID from tblCountries order by Name";
            DataTable dsCountries = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sSQL, "", "tblCountries", "", TELRIBEX.ResourcesConnStrLOC, "", "", "");
            // Countries are bound with Name as the display text and ID as the value, which
            // cboCountry_SelectedIndexChanged uses to filter states.
            Datas.FillComboBox(dsCountries, "Name", "ID", ref cboCountry);

            sSQL = "Select GrName,GrCode from tblGroups order by GrName";
            dsCountries = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sSQL, "", "tblGroups", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(dsCountries, "GrName", "GrCode", ref cboGroupType);

            DataTable dtCompany;
            dtCompany = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * from tblCompany", "", "tblCompany", "", TELRIBEX.MasterConnStrLOC, "", "", "");
            if (dtCompany.Rows.Count > 0)
            {
                // Any non-blank decrypted value counts as having a licence.
                if (Security.Decrypt(dtCompany.Rows[0]["ExpImpLicNo"].ToString(), "<decryption-key>").Trim().Length > 0)
                {
                    cboCountry.Enabled = true;
                    tbxExportImportNo.Enabled = true;
                }
                else
                {
                    cboCountry.Enabled = false;
                    tbxExportImportNo.Enabled = false;
                    msDefaultCountry = dtCompany.Rows[0]["Country"].ToString().Trim();
                    cboCountry.Text = msDefaultCountry;
                }
            }

            cboGroupType.Text = "Sundry Debtors";
            nudOpenBalance.Value = 0;
            cboOBdrcr.Text = "Debit";
            lblGrName.Visible = true;
            NavigateRecord("First");
        }

        /// <summary>
        /// Looks up the selected group's default side and its DetailsRequired flag. Bank groups
        /// show only the bank details box and always need details. Other groups show the address,
        /// registration and other boxes, and hide the whole tab control when details are not
        /// required.
        /// </summary>
        private void cboGroupType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sSQL = "Select DrCr,DetailsRequired from tblGroups where GrCode = " + cboGroupType.SelectedValue.ToString();
            DataTable dsCountries = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sSQL, "", "tblGroups", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (dsCountries.Rows.Count > 0)
            {
                cboOBdrcr.Text = dsCountries.Rows[0]["DrCr"].ToString();
                // Only "yes", in any letter case, makes details required.
                IsDetailsRequired = dsCountries.Rows[0]["DetailsRequired"].ToString().ToLower().Equals("yes") ? true : false;
                if (cboGroupType.Text.ToLower().Contains("bank"))
                {
                    tctrlAccountDet.Visible = true;
                    gbxAdd.Visible = false;
                    gbxReg.Visible = false;
                    grpbxOther.Visible = false;
                    grpbxBankDet.Visible = true;
                    IsDetailsRequired = true; //mandatory for bank to fill up bank details   
                }
                else
                {
                    gbxAdd.Visible = true;
                    gbxReg.Visible = true;
                    grpbxOther.Visible = true;
                    tctrlAccountDet.Visible = IsDetailsRequired;
                }
            }
        }

        /// <summary>
        /// Puts the part after the dash into the state code box, so "12-29" gives "29". The
        /// placeholder value 0 has no dash, so IndexOf returns -1, Substring(0) returns the whole
        /// value and the code becomes "0". "NA" appears only when nothing is selected and
        /// SelectedValue is null.
        /// </summary>
        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string _state = (cboState.SelectedValue.ToString());
                tbxStateCode.Text = _state.Substring(_state.IndexOf('-')+1);
            }
            catch(Exception ex)
            {
                tbxStateCode.Text = "NA";
            }
        }

        /// <summary>
        /// Reloads the states of the chosen country, with each value built as "id-StateCode". A "--
        /// Select --" row with id 0 is inserted at the top after binding and selected, so every
        /// country change resets the state and moves focus to it.
        /// </summary>
        private void cboCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sSQL = "Select distinct Name , (Convert(Nvarchar,id)+'-'+Convert(Nvarchar,StateCode)) as id from States where Country_ID = " + cboCountry.SelectedValue + " order by Name";
            DataTable dsStates = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sSQL, "", "States", "", TELRIBEX.ResourcesConnStrLOC, "", "", "");
            cboState.DisplayMember = "Name";
            cboState.ValueMember = "id";
            cboState.DataSource = dsStates;
            DataRow drSelect = dsStates.NewRow();
            drSelect["Name"] = "-- Select --";
            drSelect["id"] = 0;
            dsStates.Rows.InsertAt(drSelect, 0);

            cboState.SelectedIndex = 0;
            cboState.Focus();
        }

        private void btnIWRates_Click(object sender, EventArgs e)
        {
            int iAccountID = 0;
            // Opens the item-wise rate form for this account; an ID that does not parse is passed
            // as 0.
            CASE.Masters.frmMstPWIR pWIR = new Masters.frmMstPWIR{CalledFrom = "Account", AccountID = int.TryParse(mpCurID, out iAccountID) ? int.Parse(mpCurID) : 0, AccountName = tbxAcctName.Text };
            pWIR.Show();
        }

        private void tsbVImpExp_Click(object sender, EventArgs e)
        {
            // The import/export panel is shown or hidden on each click and brought to the front
            // when shown, because it sits on top of the account group box.
            if(grpbxImportExport.Visible == true)
            {
                grpbxImportExport.Visible = false;
            }
            else
            {
                grpbxImportExport.Visible = true;
                grpbxImportExport.BringToFront();
            }
            
        }

        private void nudOpenBalance_ValueChanged(object sender, EventArgs e)
        {
            AdjustCurrBalance();
        }
        /// <summary>
        /// Current balance = signed opening balance + total debit − total credit. For example, 1000
        /// Cr with debits of 300 and credits of 200 gives −1000 + 300 − 200 = −900.
        /// </summary>
        private void AdjustCurrBalance()
        {
            decimal mCurrBal = 0;
            if (cboOBdrcr.Text.ToLower().Substring(0, 1).Equals("d"))
            {
                mCurrBal = nudOpenBalance.Value;
            }
            else
            {
                mCurrBal = nudOpenBalance.Value * -1;
            }
            // The result is shown with plain decimal formatting, so a credit balance appears as a
            // negative number.
            lblCurrBal.Text = ((mCurrBal + nudTotalDr.Value) - nudTotalCr.Value).ToString();
        }

        private void cboOBdrcr_SelectedIndexChanged(object sender, EventArgs e)
        {
            AdjustCurrBalance();
        }

        /// <summary>
        /// Moves every voucher reference from the current account to the one chosen in
        /// cboMergeAcct. It runs ten UPDATE statements, one for each account column in tblVouchM
        /// and tblVouchT, raising the progress bar by 10 after each. The account being merged away
        /// stays in tblAccounts. RefreshAccounts then runs with UpdateProgressBar as its progress
        /// callback.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            //Start Merging
            string sSQL = "Update tblVouchM set PartyID = " + cboMergeAcct.SelectedValue.ToString() + " where PartyID = " + mpCurID;
            string sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 10;
            // DoEvents after each statement lets the progress bar repaint while the UI thread is
            // busy.
            Application.DoEvents();

            sSQL = "Update tblVouchM set ShippedToPartyID = " + cboMergeAcct.SelectedValue.ToString() + " where ShippedToPartyID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 20;
            Application.DoEvents();

            sSQL = "Update tblVouchM set CorrespAcctID = " + cboMergeAcct.SelectedValue.ToString() + " where CorrespAcctID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 30;
            Application.DoEvents();

            sSQL = "Update tblVouchM set VATAcctID = " + cboMergeAcct.SelectedValue.ToString() + " where VATAcctID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 40;
            Application.DoEvents();

            sSQL = "Update tblVouchT set PartyID = " + cboMergeAcct.SelectedValue.ToString() + " where PartyID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 50;
            Application.DoEvents();

            sSQL = "Update tblVouchT set CGSTAcctID = " + cboMergeAcct.SelectedValue.ToString() + " where CGSTAcctID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 60;
            Application.DoEvents();

            sSQL = "Update tblVouchT set SGSTAcctID = " + cboMergeAcct.SelectedValue.ToString() + " where SGSTAcctID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 70;
            Application.DoEvents();

            sSQL = "Update tblVouchT set IGSTAcctID = " + cboMergeAcct.SelectedValue.ToString() + " where IGSTAcctID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 80;
            Application.DoEvents();

            sSQL = "Update tblVouchT set VATAcctID = " + cboMergeAcct.SelectedValue.ToString() + " where VATAcctID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 90;
            Application.DoEvents();

            sSQL = "Update tblVouchT set CessAcctID = " + cboMergeAcct.SelectedValue.ToString() + " where CessAcctID = " + mpCurID;
            sRslt = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, sSQL, TELRIBEX.ConnStrLOC);
            tsProgressBar.Value = 100;
            Application.DoEvents();

            MyLocal.RefreshAccounts(new MyLocal.CallBackFunction(UpdateProgressBar));
            MessageBox.Show("Merging Done");
        }
        private void UpdateProgressBar(int i)
        {
            // The value must stay within the bar's range, 0–100 unless it was changed, or the
            // assignment throws.
            tsProgressBar.Value = i;
        }
        private void btnCancelMerge_Click(object sender, EventArgs e)
        {
            grpbxMerge.Visible = false;
        }

        /// <summary>
        /// Lists the other accounts whose AcctType matches mpCurrentAcctType, compared as quoted
        /// text, as merge targets, then shows the merge panel. An empty list means no such account
        /// exists; a null result is reported as a general failure.
        /// </summary>
        private void TSBtnMerge_Click(object sender, EventArgs e)
        {
            lblMergeStatement.Text = "Select the account to merge " + tbxAcctName.Text + " account with...";
            string sSQL = "Select AcctName,AcctID from tblAccounts where AcctType = '" + mpCurrentAcctType + "' and Not AcctID =" + mpCurID;
            DataTable dsAccts = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sSQL, "", "tblAccounts", "AcctName", TELRIBEX.ConnStrLOC, "", "", "");
            if (dsAccts != null)
            {
                if (dsAccts.Rows.Count > 0)
                {
                    Datas.FillComboBox(dsAccts, "AcctName", "AcctID", ref cboMergeAcct);
                    grpbxMerge.Visible = true;
                    grpbxMerge.BringToFront();
                }
                else
                {
                    MessageBox.Show("No Similar Account found to Merge");
                }
            }
            else
            {
                MessageBox.Show("Something went Wrong.");
            }
        }

        private void btnSTHelp_Click(object sender, EventArgs e)
        {
            getHelp();
        }

        private void getHelp()
        {
            // Opens the help page as a child of the same MDI parent, with the URL built from the
            // help base address plus "AccountMaster".
            frmHelpWIndow HelpPage = new frmHelpWIndow{Heading = "Creating Accounts", URL = TELRIBEX.mvpHelpURL+"AccountMaster", MdiParent = this.MdiParent  };
            HelpPage.Show();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Exports the accounts master through clsTExport for the current company name.
            clsTExport TExport = new clsTExport { ImportFor = "Accounts" };
            TExport.AccountsMasterXML(TELRIBEX.mvpCompName);
        }

        private void tsbVBankImport_Click(object sender, EventArgs e)
        {
            // Opens the statement import form for this bank account, passing mpCurID as the
            // BankID.
            frmImportExport ImportPage = new frmImportExport{FormName = "Import Statement", BankID = mpCurID, MdiParent = this.MdiParent };
            ImportPage.Show();
        }
    }
}
