/*
 * A Windows Forms editor for item master records that shows one item at a time and fills its
 * lookup and account combo boxes from the local database. Toolbar buttons and function keys both
 * lead into a small set of methods. NavigateRecords loads a record into the controls,
 * CheckValidity guards a save, and UpdateDBase writes the record as an insert, update or delete,
 * chosen by the mode string mEntOpt that SetEntOpt keeps in step with the status bar. A typed HSN
 * code looks up the latest row in tblHSNSACRates and copies its GST rates and tax accounts into
 * the controls, locking them while a code is present. The form reloads its account lists on
 * activation whenever the shared TELRIBEX refresh flag has changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace CASE
{
	public partial class frmMstItems : System.Windows.Forms.Form
	{
        /// <summary>
        /// Compared on activation with TELRIBEX.mvpRefreshedchildFormAccounts. A mismatch reloads the
        /// account lists and then copies the flag, so they reload again only after that shared
        /// value changes.
        /// </summary>
        private bool IsAccountsRefreshed = false;

        /// <summary>
        /// Catches the form's shortcut keys before the focused control sees them; each handled key
        /// returns true so the control never receives it, and any other key returns false and is
        /// left to normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			
			bool functionReturnValue = false;
			
			Keys mine = (Keys) (msg.WParam.ToInt32() & Convert.ToInt32(Keys.KeyCode));
			// The raw WParam must equal the key code exactly, so each branch matches only the
			// plain key value.
			if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return))
			{
				// Enter acts as Tab and moves focus to the next control in tab order instead of
				// reaching the control.
				SendKeys.Send("{Tab}");
				functionReturnValue = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5))
			{
				SSWindows();
				functionReturnValue = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8))
			{
				AddInProc();
				functionReturnValue = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9))
			{
				DeleteInProc();
				functionReturnValue = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F1))
			{
				this.getHelp();
				functionReturnValue = true;
			}

			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10))
			{
				// F10 saves only after validation passes, but the key counts as handled either
				// way.
				if (CheckValidity())
				{
					UpdateDBase();
				}
				functionReturnValue = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6) & Control.ModifierKeys == Keys.Control)
			{
				// Ctrl+F6 and Ctrl+F7 are tested before plain F6 and F7; in the other order the
				// plain branches would catch them first. Only Control on its own counts, so
				// Ctrl+Shift+F6 falls through to Prev.
				NavigateRecords("First");
				functionReturnValue = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7) & Control.ModifierKeys == Keys.Control)
			{
				NavigateRecords("Last");
				functionReturnValue = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6))
			{
				NavigateRecords("Prev");
				functionReturnValue = true;
			}
			else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7))
			{
				NavigateRecords("Next");
				functionReturnValue = true;
			}
			// Stays false for keys no branch handled.
			return functionReturnValue;
		}
		/// <summary>
		/// Name and ID of the record currently shown, set by NavigateRecords and SSWindows; delete
		/// refuses to run while either is empty.
		/// </summary>
		string mpCurItem = string.Empty;
		string mpCurID = string.Empty;
		/// <summary>
		/// Entry mode: "A" inserts a new record, "M" updates the current one and "D" deletes it.
		/// UpdateDBase branches on this value, and SetEntOpt writes the matching status text.
		/// </summary>
		string mEntOpt = "A";
		string mSTblName = "tblItems";
		string ConnStrLOC = TELRIBEX.ConnStrLOC;
		/// <summary>
		/// miCRecNo feeds the record counter that SetEntOpt shows in add mode, and a delete lowers
		/// it by one.
		/// </summary>
		private int miTotRec, miCRecNo;
		bool HasConnected = false;

		
		/// <summary>
		/// Set by the Activated and Deactivate handlers; while it is false, a failed HSN lookup
		/// shows no prompt.
		/// </summary>
		private bool isfrmActive = true;
		public frmMstItems()
		{
			
			InitializeComponent();
		}
		/// <summary>
		/// Fills the eight account combo boxes with a fresh query each. The GST, VAT, CST and Cess
		/// lists hold accounts whose group type is Liability, the sale list holds Income accounts
		/// and the purchase list holds Expense accounts, all sorted by name. The filter on G.GrType
		/// leaves out accounts with no matching group row.
		/// </summary>
		private void RefreshAccounts() 
        {
            DataTable tblAcct;
            tblAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tblAcct, "AcctName", "AcctID", ref cboCGSTAcct);

            tblAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tblAcct, "AcctName", "AcctID", ref cboSGSTAcct);

            tblAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tblAcct, "AcctName", "AcctID", ref cboIGSTAcct);

            tblAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Income' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tblAcct, "AcctName", "AcctID", ref cboSaleAcc);

            tblAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Expense' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tblAcct, "AcctName", "AcctID", ref cboPurcAcc);

            tblAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tblAcct, "AcctName", "AcctID", ref cboVATAcc);

            tblAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tblAcct, "AcctName", "AcctID", ref cboCSTAcct);

            tblAcct = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType = 'Liability' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(tblAcct, "AcctName", "AcctID", ref cboCessAcct);

        }
		/// <summary>
		/// Lookup lists must be filled before NavigateRecords runs, because it selects units,
		/// groups, types and accounts by text or value in these combo boxes.
		/// </summary>
		private void frmMstItems_Load(Object eventSender, System.EventArgs eventArgs)
		{
			{
				
                DataTable tbl;
				//Fill Types Of Items
				tbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select ItemTypeName,ItemTypeID from tblItemTypes ", "", "tblItemTypes", "", TELRIBEX.ConnStrLOC, "", "", "");
				Datas.FillComboBox(tbl, "ItemTypeName", "ItemTypeID", ref cboTOI);
				
				//Fill Types Of Goods
				tbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select ItemCatName,ItemCatID from tblItemCat ", "", "tblItemCat", "", TELRIBEX.ConnStrLOC, "", "", "");
				Datas.FillComboBox(tbl, "ItemCatName", "ItemCatID", ref cboGOI);
				
				//Fill Units
				tbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select ItemUnitName,ItemUnitID from tblItemUnits ", "", "tblItemUnits", "", TELRIBEX.ConnStrLOC, "", "", "");
				Datas.FillComboBox(tbl, "ItemUnitName", "ItemUnitID", ref cboUnits);

                // ClearBoxes and NavigateRecords set SelectedIndex 0 on the GST and Cess account
                // lists, so these lists need at least one Liability account.
                RefreshAccounts();
				
				cboTOI.DropDownStyle = ComboBoxStyle.DropDownList;
				
				// The form opens in edit mode on the first item; if the table is empty,
				// NavigateRecords("First") switches to add mode and blanks the fields.
				this.SetEntOpt("M");
				grpbxItems.Text = "Edit";
				this.NavigateRecords("First");
			}
		}

        /// <summary>
        /// Same steps as AddInProc, except that with Preserve Values checked the group title is
        /// left unchanged instead of being set to "New".
        /// </summary>
        private void btnSTNew_Click(object sender, System.EventArgs e)
        {
            SetEntOpt("A");
            // With Preserve Values checked, the current field values stay and become the starting
            // values of the new record.
            if (ChbxPreVal.Checked)
            {
            }
            else
            {
                ClearBoxes();
                grpbxItems.Text = "New";
            }
            grpbxItems.Enabled = true;
            tbxItemName.Focus();
        }

        /// <summary>
        /// The F9 path of delete. Unlike the toolbar button, it does not clear the fields and
        /// return to add mode afterwards, so the form ends where UpdateDBase leaves it: on the next
        /// record, or in add mode when Preserve Values is checked.
        /// </summary>
        private void DeleteInProc()
        {
            // Both checks run; a missing ID or name means no record is loaded.
            if (mpCurID.Length == 0 | mpCurItem.Length == 0)
            {
                MessageBox.Show("No Records To Delete");
            }
            else if (!ValidateDeletion())
            {
                MessageBox.Show("Item in use...  Can't delete");
            }
            else if (MessageBox.Show("Want to Delete", "Delete " + tbxItemName.Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                SetEntOpt("D");
                StBar.Panels["StBarMode"].Text = "Delete";
                UpdateDBase();
            }
        }

        private void btnTSSave_Click(object sender, System.EventArgs e)
        {
            if (CheckValidity())
            {
                UpdateDBase();
            }
        }

		/// <summary>
		/// Toolbar delete. After UpdateDBase has moved to the next record or into add mode,
		/// ClearBoxes and SetEntOpt("A") overwrite that result and leave a blank new-record form.
		/// </summary>
		private void btnTSDelete_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (mpCurID.Length == 0 | mpCurItem.Length == 0)
			{
				MessageBox.Show("No Records To Delete");
			}
            else 
            {
                if (ValidateDeletion()) 
                {
                    if (MessageBox.Show("Delete", "Want to Delete " + tbxItemName.Text, MessageBoxButtons.YesNo) == DialogResult.Yes) 
                    {
                        SetEntOpt("D");
                        StBar.Panels["StBarMode"].Text = "Delete";
                        UpdateDBase();
                        ClearBoxes();
                        SetEntOpt("A");
                    }
                }
                else 
                {
                    MessageBox.Show("Item in use...  Can't delete");
                }
			}
		}
		private void ToolStripRClose_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Closes and then disposes the form, releasing its controls at once.
			this.Close();
			this.Dispose();
		}

        /// <summary>
        /// Writes the current record according to mEntOpt. Every path that does not throw ends by
        /// moving on: to a fresh add form when Preserve Values is checked, or else to the next
        /// record in edit mode. Any exception, including a missing combo selection, shows its
        /// message and sets the status to "Failed" without moving.
        /// </summary>
        private void UpdateDBase()
        {
            string qstr = "";
            string rslt = "";
            try
            {
                DataTable tbl;

                if (mEntOpt == "A" | mEntOpt == "M")
                {
                    // The hidden label holds the code CheckValidity resolved from the typed HSN
                    // name or code; an empty box saves no code.
                    if (tbxHSNCode.Text.Length == 0) lblHSNCode.Text = "";
                    // Field name and value pairs for Datas.ExecuteIM, one row per column written
                    // to tblItems.
                    tbl = new DataTable("FnV");
                    tbl.Columns.Add("FldName", Type.GetType("System.String"));
                    tbl.Columns.Add("FldVal", Type.GetType("System.String"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemName", tbxItemName.Text, "S"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemAlias", tbxItemAlias.Text, "S"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemUnit", cboUnits.Text, "S"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemGroup", cboGOI.Text, "S"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemType", cboTOI.Text, "S"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemSaleRate", nudItemSR.Value.ToString() , ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemPurcRate", nudItemPR.Value.ToString() , ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemMRP", nudItemMRP.Value.ToString() , ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemVAT", nudItemVAT.Value.ToString() , ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemCST", nudItemCST.Value.ToString() , ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemTaxCat", cboTaxCat.Text.ToUpper(), ""));
                    // The saved HSN code comes from the hidden label, not the text box, so a typed
                    // HSN name is stored as the code the lookup found.
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemHSNCode", lblHSNCode.Text, ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemCGST", nudItemCGST.Value.ToString(), ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemSGST", nudItemSGST.Value.ToString(), ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemIGST", nudItemIGST.Value.ToString(), ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "ItemCess", nudItemCess.Value.ToString(), ""));
                    // Each account combo needs a selection here; a null SelectedValue throws and
                    // falls into the catch below.
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "CGSTAcct", cboCGSTAcct.SelectedValue.ToString() , "I"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "SGSTAcct", cboSGSTAcct.SelectedValue.ToString() , "I"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "IGSTAcct", cboIGSTAcct.SelectedValue.ToString() , "I"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "CessAcct", cboCessAcct.SelectedValue.ToString() , "I"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "CSTAcct", cboCSTAcct.SelectedValue.ToString() , "I"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "VATAcct", cboVATAcc.SelectedValue.ToString() , "I"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "SaleAcct", cboSaleAcc.SelectedValue.ToString() , "I"));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "PurcAcct", cboPurcAcc.SelectedValue.ToString() , "I"));
                    // Needs a selected taxability item for the same reason.
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "Taxability", cboTaxability.SelectedItem.ToString(), ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "OpenStock", nudOpenStock.Value.ToString(), ""));
                    tbl.Rows.Add(Datas.ReturnDataRow(tbl, "OpenVal", nudOpenValue.Value.ToString(), ""));
                    // Running totals start at zero only for new items; updates leave the stored
                    // totals untouched.
                    if (mEntOpt == "A")
                    {
                        tbl.Rows.Add(Datas.ReturnDataRow(tbl, "TotalSale", "0", ""));
                        tbl.Rows.Add(Datas.ReturnDataRow(tbl, "TotalPurchase", "0", ""));
                    }

                    // When the central last ID differs from this table's last ID, the local ItemID
                    // identity is reseeded to continue after the central one. For example, a
                    // central value of 120 and a local value of 115 give IDENTITY (121,1), so the
                    // next insert gets ItemID 121. A central value that is not a number makes
                    // decimal.Parse throw, and nothing is saved.
                    string cAID = MyLocal.GetCentralizedAID(mSTblName);
                    string mAID = MyLocal.GetMyTablesLastAID(mSTblName, "ItemID");
                    if(cAID != mAID)
                    {
                        decimal m = decimal.Parse(cAID);
                        qstr = "ALTER TABLE [" + mSTblName + "] ALTER COLUMN [ItemID] IDENTITY (" + (m + 1) + ",1)";
                        string ress = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, qstr, TELRIBEX.ConnStrLOC) ;
                    }

                    // The where clause is empty for an insert and "ItemID=<id>" for an update, so
                    // an update touches only the record shown.
                    rslt = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref tbl, TELRIBEX.ConnStrLOC, mEntOpt, (mEntOpt =="A" ? "" :" ItemID=" + mpCurID.Trim() )) ;
                    // After an insert, the master table's LastID for tblItems takes the local last
                    // ID, which now includes the new row; this runs on the master connection.
                    if (mEntOpt == "A")
                    {
                        qstr = "Update tblDATAMasters set LastID = " + MyLocal.GetMyTablesLastAID(mSTblName, "ItemID") + " where tblName = '" + mSTblName  + "'" ;
                        string ress = Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, qstr, TELRIBEX.MasterConnStrLOC) ;
                    }
                    
                }
                else if (mEntOpt == "D")
                {
                    tbl = new DataTable("FnV");
                    rslt = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref tbl, TELRIBEX.ConnStrLOC, "D", "ItemID=" + mpCurID.Trim() );
                }

                // One record fewer lies before the next one shown after a delete.
                if (mEntOpt == "D") { miCRecNo -= 1; }
                StBar.Panels[0].Text = "Done";
                
                if (ChbxPreVal.Checked)
                {
                    // Preserve Values starts another new record that keeps the values just saved.
                    AddInProc();
                }
                else
                {
                    // NavigateRecords moves on relative to the group title, which a successful
                    // load sets to the item name. If no next record exists, the fields keep what
                    // was just saved.
                    NavigateRecords("Next");
                    SetEntOpt("M");
                }
            }
            catch (Exception ex)
            {
                StBar.Panels[0].Text = "Failed";
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Puts the form in add mode for the F8 key and the save path. The title always becomes
        /// "New", even when preserved values stay in the fields.
        /// </summary>
        private void AddInProc()
        {
            SetEntOpt("A");
            if (ChbxPreVal.Checked)
            {
            }
            else
            {
                ClearBoxes();
            }
            grpbxItems.Text = "New";
            grpbxItems.Enabled = true;
            tbxItemName.Focus();
        }
        /// <summary>
        /// Only add mode updates the record counter, showing the position the new record would
        /// take. For example, miCRecNo 4 and miTotRec 10 show "5 / 10".
        /// </summary>
        private void SetEntOpt(string _EntOpt)
        {
            mEntOpt = _EntOpt;
            if (mEntOpt == "A")
            {
                StBar.Panels[2].Text = (miCRecNo + 1).ToString() + " / " + miTotRec.ToString();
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
        /// <summary>
        /// Blanks the basic fields and zeroes every numeric box. Only the Cess and GST account
        /// lists go back to their first entry. The sale, purchase, VAT and CST accounts, taxability
        /// and HSN box keep their previous values.
        /// </summary>
        private void ClearBoxes()
        {
            tbxItemName.Text = "";
            tbxItemAlias.Text = "";
            cboUnits.Text = "";
            cboGOI.Text = "";
            cboTOI.Text = "";
            nudOpenValue.Value = 0;
            nudOpenStock.Value = 0;
            nudItemSR.Value = 0;
            nudItemPR.Value = 0;
            nudItemMRP.Value = 0;
            nudItemVAT.Value = decimal.Parse("0.00");
            nudItemCST.Value = decimal.Parse("0.00");
            cboTaxCat.Text = "";
            // Throws if the list is empty, so RefreshAccounts must have loaded at least one
            // Liability account first.
            cboCessAcct.SelectedIndex = 0;
            cboCGSTAcct.SelectedIndex = 0;
            cboSGSTAcct.SelectedIndex = 0;
            cboIGSTAcct.SelectedIndex = 0;
            nudItemCGST.Value = 0;
            nudItemSGST.Value = 0;
            nudItemIGST.Value = 0;
            nudItemCess.Value = 0;
        }

        /// <summary>
        /// Checks run in order and only the first failure is reported. A non-empty HSN code must
        /// exist in tblHSNSACRates. The lookup also loads its code into the hidden label and its
        /// rates and accounts into the controls, as leaving the HSN box does.
        /// </summary>
        private bool CheckValidity()
        {
            bool functionReturnValue = false;
            functionReturnValue = true;
            // Whitespace-only names count as blank.
            if (tbxItemName.Text.Trim().Length == 0)
            {
                StBar.Panels[0].Text = "Item Name Cannot be Blank";
                MessageBox.Show(StBar.Panels[0].Text);
                tbxItemName.Focus();
                functionReturnValue = false;
            }
            else if (cboTOI.SelectedIndex < 0)
            {
                StBar.Panels[0].Text = "Item type cannot be blank";
                MessageBox.Show(StBar.Panels[0].Text);
                cboTOI.Focus();
                functionReturnValue = false;
            }
            else if (CheckDuplicateRecords() )
            {
                StBar.Panels[0].Text = "Item Name " + tbxItemName.Text + " Already Exist";
                MessageBox.Show("A similar item is already Existing");
                functionReturnValue = false;
            } else if (!string.IsNullOrEmpty(tbxHSNCode.Text)) 
            {
                if (!GetHSNCodeTaxRates("UpdateControls")) 
                {
                    functionReturnValue = false;
                }
            }
            return functionReturnValue;
        }
        //'To Check Whether Any Duplicate Records Exist
        private bool CheckDuplicateRecords()
        {
            bool functionReturnValue = false;
            // This also writes "0" back into mpCurID when it was empty, so the edit-mode filter
            // always has a number.
            mpCurID = (mpCurID.Trim().Length > 0 ? mpCurID : "0");
            // Single quotes are doubled so that a name like O'Neil becomes 'O''Neil' in the SQL
            // text.
            string query = "Select ItemName From tblItems where ItemName= '" + tbxItemName.Text.Replace("'", "''") + "'";
            if (mEntOpt == "M") { query = query + "AND NOT ItemID = " + mpCurID.Trim(); }
            DataTable tblDD = Datas.GetDataTable(TELRIBEX.SERVERTYPE, query, "", "tblItems", "", TELRIBEX.ConnStrLOC, "", "", "");
            // A null result counts as no duplicate.
            if (tblDD != null)
            {
                if (tblDD.Rows.Count > 0)
                {
                    functionReturnValue = true;
                }
            }
            return functionReturnValue;
        }
        //'Subroutine for navigating records
        public void NavigateRecords(string _For)
        {
            StBar.Panels["StBarMode"].Text = "Retriving...";
            try
            {
                DataTable tbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "", _For, mSTblName, "ItemName", TELRIBEX.ConnStrLOC, "ItemName", grpbxItems.Text.Trim(), "");

                if (tbl != null)
                {
                    if (tbl.Rows.Count > 0)
                    {
                        // Any loaded record puts the form in edit mode and fixes the ID that later
                        // updates and deletes target.
                        mEntOpt = "M";
                        mpCurItem = tbl.Rows[0]["ItemName"].ToString();
                        mpCurID = tbl.Rows[0]["ItemID"].ToString();
                        grpbxItems.Text = tbl.Rows[0]["ItemName"].ToString();
                        tbxItemName.Text = tbl.Rows[0]["ItemName"].ToString();
                        tbxItemAlias.Text = tbl.Rows[0]["ItemAlias"].ToString();
                        cboUnits.Text = tbl.Rows[0]["ItemUnit"].ToString();
                        cboGOI.Text = tbl.Rows[0]["ItemGroup"].ToString();
                        cboTOI.Text = tbl.Rows[0]["ItemType"].ToString();
                        nudItemSR.Value = Convert.ToDecimal(tbl.Rows[0]["ItemSaleRate"].ToString());
                        nudItemPR.Value = Convert.ToDecimal(tbl.Rows[0]["ItemPurcRate"].ToString());
                        nudItemMRP.Value = Convert.ToDecimal(tbl.Rows[0]["ItemMRP"].ToString());
                        cboTaxCat.Text = tbl.Rows[0]["ItemTaxCat"].ToString().ToUpper();

                        // With an HSN code, the label also gets it so it is saved unchanged.
                        // Without one, the label is cleared by EnableDisableGSTArea below.
                        if(!string.IsNullOrEmpty(tbl.Rows[0]["ItemHSNCode"].ToString()))
                        {
                            tbxHSNCode.Text = tbl.Rows[0]["ItemHSNCode"].ToString();
                            lblHSNCode.Text = tbl.Rows[0]["ItemHSNCode"].ToString();
                        }
                        else
                        {
                            tbxHSNCode.Text = "";
                        }
                        // Empty rate columns load as zero instead of failing the decimal
                        // conversion.
                        if (!string.IsNullOrEmpty(tbl.Rows[0]["ItemCGST"].ToString()))
                        {
                            nudItemCGST.Value = Convert.ToDecimal(tbl.Rows[0]["ItemCGST"].ToString());
                        }
                        else
                        {
                            nudItemCGST.Value = 0 ;
                        }

                        if (!string.IsNullOrEmpty(tbl.Rows[0]["ItemSGST"].ToString()))
                        {
                            nudItemSGST.Value = Convert.ToDecimal(tbl.Rows[0]["ItemSGST"].ToString());
                        }
                        else
                        {
                            nudItemSGST.Value = 0;
                        }

                        if (!string.IsNullOrEmpty(tbl.Rows[0]["ItemIGST"].ToString()))
                        {
                            nudItemIGST.Value = Convert.ToDecimal(tbl.Rows[0]["ItemIGST"].ToString());
                        }
                        else
                        {
                            nudItemIGST.Value = 0;
                        }

                        if (!string.IsNullOrEmpty(tbl.Rows[0]["ItemCess"].ToString()))
                        {
                            nudItemCess.Value = Convert.ToDecimal(tbl.Rows[0]["ItemCess"].ToString());
                        }
                        else
                        {
                            nudItemCess.Value = 0;
                        }

                        // Account IDs select by value; an empty column falls back to the first
                        // entry in the list.
                        if (!string.IsNullOrEmpty(tbl.Rows[0]["CGSTAcct"].ToString()))
                        {
                            cboCGSTAcct.SelectedValue = tbl.Rows[0]["CGSTAcct"] ;
                        }
                        else
                        {
                            cboCGSTAcct.SelectedIndex = 0;
                        }

                        if (!string.IsNullOrEmpty(tbl.Rows[0]["SGSTAcct"].ToString()))
                        {
                            cboSGSTAcct.SelectedValue = tbl.Rows[0]["SGSTAcct"];
                        }
                        else
                        {
                            cboSGSTAcct.SelectedIndex = 0;
                        }
                        if (!string.IsNullOrEmpty(tbl.Rows[0]["IGSTAcct"].ToString()))
                        {
                            cboIGSTAcct.SelectedValue = tbl.Rows[0]["IGSTAcct"] ;
                        }
                        else
                        {
                            cboIGSTAcct.SelectedIndex = 0;
                        }
                        if(!string.IsNullOrEmpty(tbl.Rows[0]["CSTAcct"].ToString()))
                        {
                            cboCSTAcct.SelectedValue = tbl.Rows[0]["CSTAcct"];
                        }
                        else
                        {
                            cboCSTAcct.SelectedIndex = 0;
                        }
                        if(!string.IsNullOrEmpty(tbl.Rows[0]["VATAcct"].ToString()))
                        {
                            cboVATAcc.SelectedValue = tbl.Rows[0]["VATAcct"] ;
                        }
                        else
                        {
                            cboVATAcc.SelectedIndex = 0;
                        }
                        if(!string.IsNullOrEmpty(tbl.Rows[0]["SaleAcct"].ToString()))
                        {
                            cboSaleAcc.SelectedValue = tbl.Rows[0]["SaleAcct"];
                        }
                        else
                        {
                            cboSaleAcc.SelectedIndex = 0;
                        }
                        if(!string.IsNullOrEmpty(tbl.Rows[0]["PurcAcct"].ToString()))
                        {
                            cboPurcAcc.SelectedValue = tbl.Rows[0]["PurcAcct"];
                        }
                        else
                        {
                            cboPurcAcc.SelectedIndex = 0;
                        }
                        if(!string.IsNullOrEmpty(tbl.Rows[0]["CessAcct"].ToString()))
                        {
                            cboCessAcct.SelectedValue = tbl.Rows[0]["CessAcct"];
                        }
                        else
                        {
                            cboCessAcct.SelectedIndex = 0;
                        }
                        // With an HSN code present, this repeats the lookup and overwrites the GST
                        // rates and accounts just loaded with the latest tblHSNSACRates row, then
                        // locks them. Without a code, it unlocks them for manual entry.
                        EnableDisableGSTArea(tbxHSNCode.Text) ;
                        decimal dummy = 0;
                        // VAT and CST values that do not parse load as zero.
                        nudItemVAT.Value = decimal.TryParse(tbl.Rows[0]["ItemVAT"].ToString(),out dummy) ? decimal.Parse(tbl.Rows[0]["ItemVAT"].ToString()) : 0;
                        nudItemCST.Value = decimal.TryParse(tbl.Rows[0]["ItemCST"].ToString(), out dummy) ? decimal.Parse(tbl.Rows[0]["ItemCST"].ToString()) : 0;
                        // Taxability is set after the GST rates, so choosing Exempted, Nill Rated
                        // or Unspecified fires the change handler and zeroes those rates. An empty
                        // value selects the first entry, Taxable.
                        if (string.IsNullOrEmpty(tbl.Rows[0]["Taxability"].ToString()))
                        {
                            cboTaxability.SelectedIndex = 0;
                        }
                        else
                        {
                            cboTaxability.Text = tbl.Rows[0]["Taxability"].ToString();
                        }
                        
                        // These parses throw on an empty or non-numeric value, as does a value
                        // outside a box's range; the catch shows the message, and the fields set
                        // above stay as loaded.
                        nudOpenStock.Value = decimal.Parse(tbl.Rows[0]["OpenStock"].ToString());
                        nudOpenValue.Value = decimal.Parse(tbl.Rows[0]["OpenVal"].ToString());

                        StBar.Panels["StBarMode"].Text = "Retrived";
                        tbxItemName.Focus();
                    }
                    else
                    {
                        StBar.Panels["StBarMode"].Text = "No Record Found";
                        // Running past either end with Prev or Next keeps the current record; only
                        // an empty First result switches to add mode.
                        if (_For == "First")
                        {
                            mEntOpt = "A";
                            ClearBoxes();
                            grpbxItems.Text = "New";
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Deletion is allowed only when the query returns a table with no voucher lines for this
        /// ItemID. A null result also returns false and blocks the delete.
        /// </summary>
        private bool ValidateDeletion()
        {
            bool functionReturnValue = false;
            string query = "Select * from tblvouchT where ItemID = " + mpCurID;
            DataTable tblDD = Datas.GetDataTable(TELRIBEX.SERVERTYPE, query, "", "tblItems", "", TELRIBEX.ConnStrLOC, "", "", "");
            if (tblDD != null)
            {
                if (tblDD.Rows.Count > 0)
                {
                    functionReturnValue = false;
                }
                else
                {
                    functionReturnValue = true;
                }
            }
            return functionReturnValue;
        }
        private void btnSTList_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            SSWindows();
        }
        /// <summary>
        /// Opens the search dialog on tblItems. TELRIBEX.CALLEDFROM is a shared value set before
        /// the dialog is shown. On OK, the returned ID becomes the current ID and its record is
        /// loaded through an ItemID filter; Cancel changes nothing.
        /// </summary>
        private void SSWindows()
        {
            CASE.classes.clSearch sobj = new CASE.classes.clSearch();
            sobj.TableName = "tblItems";
            sobj.RetIDFLD = "ItemID";
            sobj.RetFLDCode = "ItemName";
            sobj.RetFLDName = "ItemName";
            sobj.FieldsToShow = "ItemName";
            sobj.Heading = "Item Search";
            TELRIBEX.CALLEDFROM = "InvGST";
            sobj.ConnString = TELRIBEX.ConnStrLOC;
            if (sobj.ShowDialog() == DialogResult.OK)
            {
                mpCurID = sobj.ReturnValue;
                NavigateRecords("ItemID='" + mpCurID + "'");
            }
        }
        private void btnTSMF_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            NavigateRecords("First");
        }
        private void btnTSMP_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            NavigateRecords("Prev");
        }
        private void btnReplicateAll_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
        }
        private void btnTSMN_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            NavigateRecords("Next");
        }
        private void btnTSML_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            NavigateRecords("Last");
        }
        /// <summary>
        /// Opens the party-wise rate form for the current item without blocking this form. An empty
        /// or non-numeric current ID is passed as 0.
        /// </summary>
        private void btnPWRates_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            int tmp;
            CASE.Masters.frmMstPWIR frm = new CASE.Masters.frmMstPWIR();
            frm.CalledFrom = "Item";
            frm.ItemID = int.TryParse(mpCurID, out tmp) ? int.Parse(mpCurID) : 0;
            frm.ItemName = tbxItemName.Text;
            frm.Show();
        }

        private void tsbImport_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
        }
        //Check GST Taxability
        private void cboTaxability_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTaxability.Text == "Exempted" || cboTaxability.Text == "Unspecified" || cboTaxability.Text == "Nill Rated")
            {
                nudItemCGST.Value = 0;
                nudItemIGST.Value = 0;
                nudItemSGST.Value = 0;
                nudItemCess.Value = 0;
                nudItemCGST.Enabled = false;
                nudItemIGST.Enabled = false;
                nudItemSGST.Enabled = false;
                nudItemCess.Enabled = false;
            }
            else
            {
            }
        }

        /// <summary>
        /// Every time focus leaves the HSN box, the lookup runs again and the lock state is applied
        /// again.
        /// </summary>
        private void tbxHSNCode_Leave(object sender, EventArgs e)
        {
            EnableDisableGSTArea(tbxHSNCode.Text) ;
        }

        /// <summary>
        /// A non-empty code copies rates and accounts from the HSN table and locks them, whether or
        /// not the lookup succeeded. An empty code clears the saved code and unlocks the GST rates
        /// and accounts for manual entry.
        /// </summary>
        private void EnableDisableGSTArea(string _code)
        {
            if (!string.IsNullOrEmpty(_code))
            {
                bool y = GetHSNCodeTaxRates("UpdateControls");
                nudItemCess.Enabled = false;
                nudItemCGST.Enabled = false;
                nudItemSGST.Enabled = false;
                nudItemIGST.Enabled = false;
                cboIGSTAcct.Enabled = false;
                cboCGSTAcct.Enabled = false;
                cboSGSTAcct.Enabled = false;
                cboCessAcct.Enabled = false;
            }
            else
            {
                lblHSNCode.Text = "";
                nudItemCess.Enabled = true;
                nudItemCGST.Enabled = true;
                nudItemSGST.Enabled = true;
                nudItemIGST.Enabled = true;
                cboIGSTAcct.Enabled = true;
                cboCGSTAcct.Enabled = true;
                cboSGSTAcct.Enabled = true;
                cboCessAcct.Enabled = true;
            }
        
        }


        /// <summary>
        /// Looks up the typed text as either an HSN name or an HSN code, taking the row with the
        /// latest efftDt, so Rows.Count is 0 or 1. Only the "updatecontrols" mode, in any letter
        /// case, writes to the controls; other modes only report whether a row was found.
        /// </summary>
        private bool GetHSNCodeTaxRates(string Mode) 
        {
            bool functionReturnValue = false;
            try
            {
                string q = "Select Top(1) * from tblHSNSACRates where '" + tbxHSNCode.Text.Replace("'", "''") + "' in (HSNName,HSNCode) order by efftDt desc";
                DataTable hsnTable = Datas.GetDataTable(TELRIBEX.SERVERTYPE, q, "", "tblHSNSACRates", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (hsnTable != null)
                {
                    if (hsnTable.Rows.Count == 1)
                    {
                        if (Mode.ToLower().Equals("updatecontrols"))
                        {
                            // Stores the code itself, so typing a name still saves the matching
                            // code.
                            lblHSNCode.Text = hsnTable.Rows[0]["HSNCode"].ToString() ;
                            // An empty rate column makes decimal.Parse throw; the catch reports it
                            // and returns false.
                            nudItemCess.Value = decimal.Parse(hsnTable.Rows[0]["Cess"].ToString()) ;
                            nudItemCGST.Value = decimal.Parse(hsnTable.Rows[0]["CGST"].ToString()) ;
                            nudItemIGST.Value = decimal.Parse(hsnTable.Rows[0]["IGST"].ToString()) ;
                            nudItemSGST.Value = decimal.Parse(hsnTable.Rows[0]["SGST"].ToString() );
                            // An empty account column selects value 0 instead of failing the
                            // integer parse.
                            cboSGSTAcct.SelectedValue= string.IsNullOrEmpty(hsnTable.Rows[0]["SGSTAcct"].ToString()) ? 0 : int.Parse(hsnTable.Rows[0]["SGSTAcct"].ToString() ) ;
                            cboCGSTAcct.SelectedValue= string.IsNullOrEmpty(hsnTable.Rows[0]["CGSTAcct"].ToString()) ? 0 : int.Parse(hsnTable.Rows[0]["CGSTAcct"].ToString() ) ;
                            cboIGSTAcct.SelectedValue= string.IsNullOrEmpty(hsnTable.Rows[0]["IGSTAcct"].ToString()) ? 0 : int.Parse(hsnTable.Rows[0]["IGSTAcct"].ToString() ) ;
                            cboCessAcct.SelectedValue= string.IsNullOrEmpty(hsnTable.Rows[0]["CessAcct"].ToString()) ? 0 : int.Parse(hsnTable.Rows[0]["CessAcct"].ToString() ) ;
                        }
                        functionReturnValue = true;
                    }
                    else
                    {
                        // When no row matches and the form is inactive, the method returns false
                        // without a prompt.
                        if (isfrmActive)
                        {
                            if(MessageBox.Show("No Such HSN Code Found!!! " + Environment.NewLine + "Do you want to add one...", "Alert", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Opens the HSN master as a sibling MDI child with the typed text
                                // filled in. The method still returns false, so the current save
                                // stops, and the user saves again once the code exists.
                                frmMstHSN frm = new frmMstHSN() ;
                                frm.MdiParent = this.MdiParent;
                                frm.HSNCode = tbxHSNCode.Text;
                                frm.Show();
                                functionReturnValue = false;
                            }
                            else
                            {
                                tbxHSNCode.Focus();
                                functionReturnValue = false;
                            }
                        }
                    }
                }
            
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                functionReturnValue = false;
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Marks the form active so HSN prompts can appear again, and reloads the account lists
        /// only when the shared refresh flag differs from the copy kept here.
        /// </summary>
        private void frmMstItems_Activated(object sender, EventArgs e)
        {
            isfrmActive = true;
            if (TELRIBEX.mvpRefreshedchildFormAccounts != IsAccountsRefreshed)
            {
                this.RefreshAccounts();
                IsAccountsRefreshed = TELRIBEX.mvpRefreshedchildFormAccounts;
            }
        }

        /// <summary>
        /// While the form is inactive, for example after focus moves to another form, a failed HSN
        /// lookup stays silent.
        /// </summary>
        private void frmMstItems_Deactivate(object sender, EventArgs e)
        {
            isfrmActive = false;
        }

        private void nudOpenValue_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void btnSTHelp_Click(object sender, EventArgs e)
        {
            this.getHelp();
        }

        /// <summary>
        /// Opens the help window as an MDI sibling, with the ItemMaster page name added to the
        /// shared help base URL.
        /// </summary>
        private void getHelp()
        {
            CASE.tools.frmHelpWIndow help = new CASE.tools.frmHelpWIndow();
            help.Heading = "Creating Items Master";
            help.URL = TELRIBEX.mvpHelpURL + "ItemMaster";
            help.MdiParent = this.MdiParent;
            help.Show();
        }
    }
}
