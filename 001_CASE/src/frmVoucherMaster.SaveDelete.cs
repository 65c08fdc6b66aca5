/*
 * Handles keyboard shortcuts, validation, saving and deleting of voucher master records on the
 * voucher form. F10 runs CheckValidity and then UpdateDBase. F9 goes through DeleteInProc and
 * ValidateDeletion, sets delete mode, then calls UpdateDBase. F8 enters add mode through
 * AddInProc. The mode letter in mEntOpt ("A", "M" or "D") and the current VoucherID in mpCurID
 * together decide which SQL each step builds. After a successful save or delete the form moves to
 * the next record and returns to edit mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Linq;
namespace CASE
{
	public partial class frmVoucherMaster :System.Windows.Forms.Form
	{
		#region "Sys generated"

		/// <summary>
		/// Returning true marks the key as handled so the focused control never sees it; returning
		/// false lets the message continue through normal key handling.
		/// </summary>
		protected override bool ProcessCmdKey(
			ref System.Windows.Forms.Message msg,
			System.Windows.Forms.Keys keyData
		)
		{
			bool functionReturnValue = false;
			// Masks the raw key value down to its key-code bits so the Ctrl+F6/F7 tests below
			// compare only the key itself.
			Keys MyKeyCode = (Keys)(msg.WParam.ToInt32() & Convert.ToInt32(Keys.KeyCode));
			// Enter is turned into Tab so it moves focus to the next field. In the email body it
			// is left unhandled so the text box can insert a new line.
			if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.Return)) {//enter key

				if (tbxEmailBody.Focused) {
				} else {
					System.Windows.Forms.SendKeys.Send("{Tab}");
					functionReturnValue = true;
				}
			} else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F5)) {//search key
				SSWindows();
				functionReturnValue = true;
			} else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F8)) {//new key
				AddInProc();
				functionReturnValue = true;
			} else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F9)) {//delete
				DeleteInProc();
				functionReturnValue = true;
			} else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F10)) {//save
				// Save runs only when validation passes, but the key is marked handled either way.
				if (CheckValidity())
					UpdateDBase();
				functionReturnValue = true;
			} else if (msg.Msg == 256 & MyKeyCode == Keys.F6 & Control.ModifierKeys == Keys.Control) {//First           
				NavigateRecord("First");
				functionReturnValue = true;
			} else if (msg.Msg == 256 & MyKeyCode == Keys.F7 & Control.ModifierKeys == Keys.Control) {//Last           
				NavigateRecord("Last");
				functionReturnValue = true;
			} else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F7)) {//forward
				NavigateRecord("Next");
				functionReturnValue = true;
			} else if (msg.WParam.ToInt32() == Convert.ToInt32(Keys.F6)) {//backward
				NavigateRecord("Prev");
				functionReturnValue = true;
			}
			return functionReturnValue;
		}

		#endregion
		#region "Windows Cstor"

		#region  "Fields"

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Must be non-empty for DeleteInProc to allow a delete.
		/// </summary>
		private string mpCurVouchers = "";
		/// <summary>
		/// VoucherID of the loaded record, kept as text and spliced directly into SQL conditions;
		/// empty means no record is loaded.
		/// </summary>
		private string mpCurID = "";
		/// <summary>
		/// Entry mode letter: "A" add, "M" modify, "D" delete; starts in modify mode.
		/// </summary>
		private string mEntOpt = "M";
		private string msvouchType = "";
		private string mSTblName = "tblVoucherMaster";

		private string mLastCboPrintStyle = "";
		private string ConnStrLOC = TELRIBEX.ConnStrLOC;
		private bool IsAccountsRefreshed = false;

		#endregion
		#region  "Methods"

		public frmVoucherMaster()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Closes the form and then disposes it.
		/// </summary>
		private void ToolStripRClose_Click(object sender, EventArgs e)
		{
			this.Close();
			this.Dispose();
		}
		#endregion

		#region"CheckValidities"
		/// <summary>
		/// Checks run as an else-if chain, so only the first failing check is reported. Each
		/// failure writes to the status bar, shows a message box, focuses the offending control and
		/// makes the method return false.
		/// </summary>
		private bool CheckValidity()
		{
			object[] TrxTypes = {
				"EST",
				"QUO",
				"ORD",
				"CON",
				"JRV"
			};

			string SQLACC = null;
			decimal Val = 0;

			bool functionReturnValue = false;
			functionReturnValue = true;

			// A blank e-way limit is replaced by "0" so the TryParse check below passes for an
			// empty box.
			if (string.IsNullOrEmpty(tbxEwayMinLim.Text.Trim())) {
				tbxEwayMinLim.Text = "0";
			}
			if (tbxVouchersName.Text.Trim().Length == 0) {
				StBar.Panels[0].Text = "Vouchers Name Cannot be Blank";
				System.Windows.Forms.MessageBox.Show(StBar.Panels[0].Text);
				tbxVouchersName.Focus();
				functionReturnValue = false;
			} else if (grpbxCorrespAccts.Visible && decimal.Parse(cboSAEAcct.SelectedValue.ToString()) <= 0) {
				if (decimal.Parse(cboSAEAcct.SelectedValue.ToString()) <= 0) {
					StBar.Panels[0].Text = "Short And Excess Account Can Not Be Blank";
					System.Windows.Forms.MessageBox.Show(StBar.Panels[0].Text);
					cboSAEAcct.Focus();
					functionReturnValue = false;
				}
			} else if (!decimal.TryParse(tbxEwayMinLim.Text, out Val)) {
				StBar.Panels[0].Text = "Something is wrong with Eway Amount.";
				System.Windows.Forms.MessageBox.Show(StBar.Panels[0].Text);
				tbxEwayMinLim.Focus();
				functionReturnValue = false;
			} else if (mEntOpt == "A" | mEntOpt == "M") {
				System.Data.DataTable MyData = null;
				try {
					// The shortcut-key clause is added only when a shortcut is typed, so a blank
					// shortcut never counts as a clash.
					var SearchMode = string.IsNullOrEmpty(tbxShortKey.Text.Trim()) ? "" : " OR (SearchMode = '" + tbxShortKey.Text.Replace("'", "''") + "' AND SearchMode is Not Null )";
					SQLACC = "Select * From " + mSTblName + " WHERE (VoucherCode='" + tbxVoucherCode.Text.Replace("'", "''") + "' OR VoucherName='" + tbxVouchersName.Text.Replace("'", "''") + "' " + SearchMode + ") ";
					// In modify mode the record itself is excluded by VoucherID, otherwise it
					// would always clash with its own name and code.
					if (mEntOpt == "M" & !string.IsNullOrEmpty(mpCurID.Trim())) {
						SQLACC = SQLACC + " AND NOT VoucherID=" + mpCurID.Trim();
					}
					MyData = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLACC, " ", mSTblName, "", TELRIBEX.ConnStrLOC);
					if (MyData != null) {
						if (MyData.Rows.Count > 0) {
							StBar.Panels[0].Text = "Vouchers Name / Code Already / Keyboard ShortKey Already Exist ";
							System.Windows.Forms.MessageBox.Show(StBar.Panels[0].Text);
							tbxVouchersName.Focus();
							functionReturnValue = false;
						}
					}
				} catch (Exception MyException) {
					// A failed lookup is treated as invalid, so nothing is saved.
					System.Windows.Forms.MessageBox.Show(MyException.Message);
					functionReturnValue = false;
				} finally {
				}
			}
			return functionReturnValue;

		}



		#endregion

		#region "Save New Delete"

		#region "UpdateDBase"
		/// <summary>
		/// Writes the current form state to the voucher table according to mEntOpt. Fields go into
		/// "FnV", a two-column table of field-name and value pairs, which Datas.ExecuteIM takes
		/// along with the mode letter and a VoucherID condition. The mail template is stored
		/// separately in tblMailData.
		/// </summary>
		private void UpdateDBase()
		{

			System.Data.DataTable vs = new System.Data.DataTable("FnV");
			string CreatSQLAcc = "";
			try {
				string SQLAcc = null;
				if (mEntOpt == "M" || mEntOpt == "D") {
					// Mail template rows are removed for modify and delete. Modify re-adds them
					// below, so an edit that leaves both subject and body empty ends up with no
					// template.
					SQLAcc = "Delete from tblMailData where VchID=" + mpCurID.Trim();
					Datas.ExecuteQuery(TELRIBEX.SERVERTYPE, SQLAcc, TELRIBEX.ConnStrLOC);
				}

				if (mEntOpt == "A" | mEntOpt == "M") {

					vs = new System.Data.DataTable("FnV");
					vs.Columns.Add("FldName", System.Type.GetType("System.String"));
					vs.Columns.Add("FldVal", System.Type.GetType("System.String"));

					vs.Rows.Add(Datas.ReturnDataRow(vs, "VoucherCode", tbxVoucherCode.Text.ToUpper()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "VoucherName", tbxVouchersName.Text));
					// Keeps the first four characters trimmed when the combo text is longer than
					// two characters; e.g. "SAL - Sales" gives "SAL ", then "SAL".
					vs.Rows.Add(Datas.ReturnDataRow(vs, "VoucherType", cboVouchType.Text.Trim().Length > 2 ? cboVouchType.Text.Substring(0, 4).Trim() : ""));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "Prefix", tbxPrefix.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "StartNum", nudStartNum.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "Sufix", tbxSufix.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "CorrespCartAcctID", cboCartageAcct.SelectedValue.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "CorrespSAEAcctID", cboSAEAcct.SelectedValue.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "CorrespDiscAcctID", cboDiscAcct.SelectedValue.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "DefAcctName", cboDefAcctName.Text));

					vs.Rows.Add(Datas.ReturnDataRow(vs, "PrintStyle", cboPrintStyle.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "DefPrintStyle", cboDefaultprt.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SearchMode", tbxShortKey.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "NumbringMode", cboNumMode.Text.ToUpper()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "NOROWIINV", nudNORInInv.Text));

					// E-way fields are written only for voucher types whose text contains "SAL".
					// Commas are stripped, so "50,000" is stored as "50000".
					if (cboVouchType.Text.Contains("SAL")) {
						vs.Rows.Add(Datas.ReturnDataRow(vs, "EWayApplicableLimit", tbxEwayMinLim.Text.Replace(",", "")));
						// Compact server types get the default DateTime text; other servers get
						// the eight-digit year-month-day form.
						if (TELRIBEX.SERVERTYPE.ToLower().Equals("compact")) {
							vs.Rows.Add(Datas.ReturnDataRow(vs, "EWayApplicableDate", dtpEwayApplication.Value.ToString()));
						} else {
							vs.Rows.Add(Datas.ReturnDataRow(vs, "EWayApplicableDate", dtpEwayApplication.Value.ToString("yyyyMMdd")));
						}
					}

					vs.Rows.Add(Datas.ReturnDataRow(vs, "IsPWIR", cboPWIR.Text));


					//Taxes
					vs.Rows.Add(Datas.ReturnDataRow(vs, "VoucherTaxes", cboVoucherTaxes.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "TaxCalOn", nudTaxCalOn.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "VatFromIM", cboVATFromIM.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "STFromIM", cboSTFromIM.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "PickTaxesFrom", cboPickTaxesFrom.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "VATRATE", nudVATRATE.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "CSTRATE", nudCSTRATE.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SaleTaxInc", this.cboSaleTaxInc.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SaleTaxROType", this.cboSaleTaxROType.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SaleTaxRoTo", this.nudSaleTaxROTo.Value.ToString()));

					//GST
					vs.Rows.Add(Datas.ReturnDataRow(vs, "CGSTRATE", nudCGSTRate.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SGSTRATE", nudSGSTRate.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "IGSTRATE", nudIGSTRate.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "IsGSTInclisive", cmbxGSTInclusive.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowGSTInEachLine", cboSTAXIELOI.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowCessInEachLine", cboSCessIELOI.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowSerialNo", cboSPSIELOI.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "GSTROType", cboGRTotalROType.Text));

					//ServiceTax
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SerTaxRate", nudSerTax.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SerTaxCESSRate", nudSerTaxCess.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SerTaxEDUCESSRate", nudSerTaxEduCess.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SwachhBharatRate", nudSwachhBharatRate.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "KKCRate", nudKKCRate.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SerTaxTotalRate", nudSerTaxTotal.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SerTaxInc", cboSerTaxInc.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SerTaxROType", cboSerTaxROType.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SerTaxRoTo", nudSerTaxROTo.Value.ToString()));



					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowTranDetail", cboSTrDInInv.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowRefDetail", cboSRDInInv.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowInvTypeDetail", cboSITDInInv.Text));

					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowCOQDetail", cboCOQDetail.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowSiteDetail", cboSiteDetail.Text));

					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowDiscInEachLine", cboSDISInInv.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowVATInEachLine", cboSTAXIELOI.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowSTInEachLine", cboSSTIELOI.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "AutOpenSearch", cboAOIS.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "GridSearchMode", cboGrdSrchMode.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "WordWrap", cboWordWrap.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ColHeight", nudColHeight.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowDiscount", cboShowDiscount.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowBankColl", cboShowBankColl.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowAdvBal", cboShowAdvBal.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ShowCashColl", cboShowCashColl.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "VouchBackColor", tbxNumColorCode.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "GRTotalROType", cboGRTotalROType.Text));

					vs.Rows.Add(Datas.ReturnDataRow(vs, "SMSTYPE", cbxSMS.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SMSUID", tbxSMSUID.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SMSPWD", tbxSMSPWD.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SMSSENDERID", tbxSENDERID.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SMSURL", tbxSMSURL.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "SMSMSGTEXT", tbxShortMsg.Text));

					vs.Rows.Add(Datas.ReturnDataRow(vs, "SNo", nudSequenceNo.Value.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "LockAfterSave", cboLockAfterSave.Text.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "Naration", tbxNaration.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "IsAutoNarration", cboIsAutoNaration.Text));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "DefChequeMaster", cboDefChequePrint.SelectedValue.ToString()));
					vs.Rows.Add(Datas.ReturnDataRow(vs, "ReportShowRefVoucher", cboRepShowRef.Text.ToString()));



					// Add mode passes no condition; modify and delete target the row by its
					// VoucherID.
					SQLAcc = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref vs, TELRIBEX.ConnStrLOC, mEntOpt, (mEntOpt == "A" ? "" : "VoucherID=" + mpCurID.Trim()));

					if (mEntOpt == "A") {
						// After an insert, the new record's id is taken as the highest VoucherID.
						// The mail template below needs that id.
						string Sql = "Select top(1) VoucherID FROM tblVoucherMaster Order By VoucherID Desc";
						DataTable DT1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, Sql, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC);
						if (DT1 != null) {
							if (DT1.Rows.Count > 0) {
								mpCurID = DT1.Rows[0]["VoucherID"].ToString();
							}
						}
					}



					// Clears the rows but keeps the same field-name/value columns for the mail
					// template insert.
					vs.Rows.Clear();
					//Mail Templates
					if (tbxEmailBody.Text.Trim().Length > 0 || tbxMailSubject.Text.Trim().Length > 0) {
						vs.Rows.Add(Datas.ReturnDataRow(vs, "VchID", mpCurID.Trim()));
						vs.Rows.Add(Datas.ReturnDataRow(vs, "Subject", tbxMailSubject.Text));
						vs.Rows.Add(Datas.ReturnDataRow(vs, "Body", tbxEmailBody.Text));
						vs.Rows.Add(Datas.ReturnDataRow(vs, "IsHTML", cboIsMailHTML.Text));
						// Always inserts, because any earlier template for this voucher was
						// deleted at the top of the method.
						SQLAcc = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, "tblMailData", ref vs, TELRIBEX.ConnStrLOC, "A", "");
					}

				} else if (mEntOpt == "D") {
					vs = new System.Data.DataTable("FnV");
					// Delete passes an empty field table; only the VoucherID condition identifies
					// the row.
					SQLAcc = Datas.ExecuteIM(TELRIBEX.SERVERTYPE, mSTblName, ref vs, TELRIBEX.ConnStrLOC, mEntOpt, "VoucherID=" + mpCurID.Trim());
				}



				if (mEntOpt == "D") {
					// Steps the record position back one before the NavigateRecord("Next") call
					// below.
					this.miCRecNo -= 1;
				}

				// The parent window's menu is rebuilt only when the set of vouchers changes; plain
				// edits leave it alone.
				if (mEntOpt == "A" || mEntOpt == "D") {
					((mdiMain)this.MdiParent).CreateMyMenu("ReCreate");
				}


				// Reached only on success: moves on to the next record and drops back to edit
				// mode, including after add or delete.
				NavigateRecord("Next");
				SetEntOpt("M");

				StBar.Panels[0].Text = "Done";
			} catch (Exception Ex) {
				// On any failure the mode is not reset, so the user can correct the fields and
				// save again.
				StBar.Panels[0].Text = "Failed";
				System.Windows.Forms.MessageBox.Show(Ex.Message);
			} finally {
				// Runs on both success and failure.
				vs.Dispose();
			}
		}
		#endregion
		#region "Search/Add/Delete"

		/// <summary>
		/// Opens the search dialog over the voucher table by name. On OK, the chosen VoucherID
		/// becomes current and that record is loaded through NavigateRecord with a quoted VoucherID
		/// criterion.
		/// </summary>
		private void SSWindows()
		{
			CASE.classes.clSearch xSearch = new CASE.classes.clSearch();
			xSearch.TableName = mSTblName;
			xSearch.RetIDFLD = "VoucherID";
			xSearch.RetFLDCode = "VoucherName";
			xSearch.RetFLDName = "VoucherName";
			xSearch.FieldsToShow = "VoucherName";
			xSearch.Heading = "Voucher Search";
			xSearch.ConnString = TELRIBEX.ConnStrLOC;
			if (xSearch.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				mpCurID = xSearch.ReturnValue;
				NavigateRecord("VoucherID='" + mpCurID + "'");
			}
		}

		#endregion

		/// <summary>
		/// Switches to add mode. When ChbxPreVal is checked, the loaded record's values stay in the
		/// boxes as a starting point for the new voucher; otherwise the boxes are cleared.
		/// </summary>
		private void AddInProc()
		{
			SetEntOpt("A");
			if (ChbxPreVal.Checked) {
			} else {
				ClearBoxes();
			}
			grpbxVouchers.Enabled = true;
			tbxVoucherCode.Focus();
		}

		/// <summary>
		/// Records the mode and shows it in the status bar; any other value changes the mode but
		/// leaves the label as it was.
		/// </summary>
		private void SetEntOpt(string _EntOpt)
		{
			mEntOpt = _EntOpt;
			if (mEntOpt == "A") {
				StBar.Panels["StBarMode"].Text = "New";
			} else if (mEntOpt == "M") {
				StBar.Panels["StBarMode"].Text = "Edit";
			} else if (mEntOpt == "D") {
				StBar.Panels["StBarMode"].Text = "Delete";
			}
		}

		/// <summary>
		/// A delete needs a loaded record, a Yes confirmation and no linked invoices, checked in
		/// that order; only then is UpdateDBase run in delete mode.
		/// </summary>
		private void DeleteInProc()
		{
			if (mpCurID.Length == 0 | mpCurVouchers.Length == 0) {
				System.Windows.Forms.MessageBox.Show("No Records To Delete");
			} else if (System.Windows.Forms.MessageBox.Show("Want to Delete", "Delete " + tbxVouchersName.Text, MessageBoxButtons.YesNo) == DialogResult.Yes) {
				if (ValidateDeletion()) {
					SetEntOpt("D");
					StBar.Panels["StBarMode"].Text = "Delete";
					UpdateDBase();
				}
			}
		}

		/// <summary>
		/// Counts invoice rows in tblVouchM whose invoice code and type match this voucher's code
		/// and type. Only a count of zero allows the delete; a null result returns false without a
		/// message.
		/// </summary>
		private bool ValidateDeletion()
		{
			bool functionReturnValue = false;
			string SQLAcc = "Select COUNT(*) from tblVouchM as M ";
			SQLAcc += "left outer join tblvouchermaster as VM On VM.VoucherCode = M.InvoiceCode and  VM.VoucherType = M.InvoiceType  ";
			SQLAcc += "where voucherID = " + mpCurID;
			DataTable MyData = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLAcc, "", mSTblName, "", TELRIBEX.ConnStrLOC);
			if (MyData != null) {
				int CnTOut = int.Parse(MyData.Rows[0][0].ToString());
				if (CnTOut == 0) {
					functionReturnValue = true;
				} else {
					System.Windows.Forms.MessageBox.Show("Can't Delete This Voucher..." + Environment.NewLine + "There are some invoices associated with this voucher.");
					functionReturnValue = false;
				}
			}
			return functionReturnValue;
		}


		#endregion

		#endregion
	}	
}
