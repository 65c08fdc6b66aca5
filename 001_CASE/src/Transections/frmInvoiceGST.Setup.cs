/*
 * Sets up the GST invoice form from one voucher configuration. LoadMeFirst first calls
 * InitializeVariables, which reads the tblVoucherMaster row for m_VoucherID into option fields. It
 * then sizes the layout, fills the account and lookup combos, runs ShowHideGroupBoxes and ends
 * with ClearAll. ClearAll resets the entry controls and running totals to a blank addition,
 * fetches the next invoice number and refills the line grid through AddEmptyLines, which appends
 * zeroed rows to dt4Grid and calls SetupGrid to rebind and format dgvInvoice. Because the option
 * fields drive all later steps, InitializeVariables has to run before ShowHideGroupBoxes, ClearAll
 * and SetupGrid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlServerCe;
using System.Data.SqlClient;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace CASE.Transections
{
    public partial class frmInvoiceGST : Form
    {
        /// <summary>
        /// Holds the font last given to tsbVTaxInclusive, so that ClearAll can dispose it once a
        /// replacement has been assigned.
        /// </summary>
        private Font mTaxIncFont;

        /// <summary>
        /// Runs once when the form starts. The order of calls matters: voucher options are loaded
        /// first, then the layout that depends on them, and the blank-invoice reset comes last.
        /// </summary>
        private void LoadMeFirst()
        {
            // Raised for the whole setup. ClearAll also raises it and clears it, and the last line
            // here clears it again, so it ends false.
            invUnderUpdate = true;
            // Must come before the InvoiceType test below, because InitializeVariables overwrites
            // InvoiceType with the VoucherType from the voucher row when that row exists.
            InitializeVariables();
            // Only SAL and PUR relabel the payment field; every other type keeps the label's
            // designer text.
            if (InvoiceType.Equals("SAL"))
            {
                Label53.Text = "Amount Received";
            }
            else if (InvoiceType.Equals("PUR"))
            {
                Label53.Text = "Amount Paid";
            }
            // The form is first given a normal size of the full virtual screen width and 80 pixels
            // less than its height, which becomes its restore size. Only then is it maximized.
            WindowState = FormWindowState.Normal;
            Size mySysSize = new Size();
            mySysSize.Height = SystemInformation.VirtualScreen.Height - 80;
            mySysSize.Width = SystemInformation.VirtualScreen.Width;
            this.Size = mySysSize;
            this.WindowState = FormWindowState.Maximized;
            // PRE and SRE are the types entered against an earlier invoice. For them the detail
            // box grows from 40 to 70 pixels to make room for the against-invoice number field and
            // its button.
            if (m_InvoiceType.Equals("PRE") || m_InvoiceType.Equals("SRE"))
            {
                tbxAgainstInvNo.Visible = true;
                lblagainstInvoiceNo.Visible = true;
                grpbxInvDetail.Height = 70;
                btnAgnstInv.Visible = true;
            }
            else
            {
                tbxAgainstInvNo.Visible = false;
                lblagainstInvoiceNo.Visible = false;
                grpbxInvDetail.Height = 40;
                btnAgnstInv.Visible = false;
            }
            // The size is read after the maximize request. The centre grid box takes that height
            // minus a fixed margin, and the margin is smaller when the voucher uses 11 or more
            // rows.
            Size xx = this.Size;
            int dgvHi = 0;
            // Worked example with a form height of 1000: 10 rows gives 1000 - 470 = 530, while 12
            // rows gives 1000 - 400 = 600.
            if (ROWSININVOICE < 11)
            {
                dgvHi = xx.Height - 470;
            }
            else
            {
                dgvHi = xx.Height - 400;
            }
            grpxInvCentre.Height = dgvHi;
            // The footer, totals and remarks boxes share one top edge, placed at the bottom of the
            // centre box.
            grpbxInvFoot.Top = grpxInvCentre.Top + dgvHi;
            grpbxViewTotals.Top = grpxInvCentre.Top + dgvHi;
            grpbxRemarks.Top = grpxInvCentre.Top + dgvHi;

            // One minute past the shared current date. ClearAll later sets the value to the plain
            // current date, so this value only lasts until the weekday label below is filled.
            dtpInvDate.Value = TELRIBEX.mvpCurrDate.AddMinutes(1);
            // The picker is limited to the financial year held in the shared TELRIBEX start and
            // end dates.
            dtpInvDate.MinDate = TELRIBEX.mvpFYSDate;
            dtpInvDate.MaxDate = TELRIBEX.mvpFYEDate;
            // In CloseAfterEdit mode the New button is disabled, so the form cannot start a fresh
            // invoice.
            if (m_InvoiceProcessMode.Equals("CloseAfterEdit"))
            {
                btnTSVNew.Enabled = false;
            }
            // Publishes this voucher's name in the shared TELRIBEX.CALLEDFROM.
            TELRIBEX.CALLEDFROM = InvoiceName;
            // A missing entry option falls back to "A". ClearAll also sets "A" when it runs at the
            // end of setup.
            if (string.IsNullOrEmpty(mEntOpt))
            {
                mEntOpt = "A";
            }
            IsSearch = true;
            lblWDofInvDate.Text = MyLocal.ShowDayofWeek(dtpInvDate.Value);
            cboSearchOrderBy.SelectedIndex = 0;
            // One table variable is reused for every lookup below, and each FillComboBox call gets
            // its own freshly fetched table.
            DataTable Dttemp = new DataTable();
            // If any of these three loads fails, the exception is swallowed and the rest of the
            // block is skipped. The loads after the block run anyway and have no handler here.
            try
            {
                if (mvShowRefDetInInv)
                {
                    // Every distinct reference name gets the same value "0", so this combo is
                    // matched by its text, not by its value.
                    Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select distinct RefName,'0' as ID from tblVouchR ", "", "tblVouchR", "", TELRIBEX.ConnStrLOC, "", "", "");
                    Datas.FillComboBox(Dttemp, "RefName", "ID", ref cboRefName);
                }
                // Shipped-to parties are accounts whose group type starts with "Sundry".
                Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Sundry%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
                Datas.FillComboBox(Dttemp, "AcctName", "AcctID", ref cboShippedToPartyName);
                // Search codes are limited to sal, pur, quo and ord vouchers, and the voucher type
                // serves as the value member.
                Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select VoucherCode,VoucherType from tblVoucherMaster where VoucherType in ('sal','pur','quo','ord')", "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
                Datas.FillComboBox(Dttemp, "VoucherCode", "VoucherType", ref cboSearchInvCode);
            }
            catch (Exception)
            {

            }
            // The CGST, SGST, IGST and Cess combos each get their own fetch of the same list:
            // accounts in groups whose type starts with "Liability".
            Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(Dttemp, "AcctName", "AcctID", ref cboAcctSelCGST);

            Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(Dttemp, "AcctName", "AcctID", ref cboAcctSelSGST);

            Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(Dttemp, "AcctName", "AcctID", ref cboAcctSelIGST);

            // The sales/purchase account list depends on the type: PUR lists accounts in groups
            // starting with "Expense", and any other type lists those starting with "Income".
            Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like '" + (InvoiceType.Equals("PUR") ? "Expense" : "Income") + "%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(Dttemp, "AcctName", "AcctID", ref cboAcctSelSalPur);

            Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'Liability%'", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(Dttemp, "AcctName", "AcctID", ref cboAcctSelCess);

            // Parties are cash or sundry accounts, ordered by name.
            Dttemp = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select A.AcctName,A.AcctID from tblAccounts as A Left Outer Join tblGroups as G on G.GrCode = A.AcctType where G.GrType Like 'cash%' or G.GrType Like 'sundry%' order by A.AcctName", "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
            Datas.FillComboBox(Dttemp, "AcctName", "AcctID", ref cboPartyName);

            // Selects the first search code, or -1 when the list is empty, because index 0 on an
            // empty list would throw.
            cboSearchInvCode.SelectedIndex = cboSearchInvCode.Items.Count > 0 ? 0 : -1;
            // Reads the option flags loaded above, so it must come after InitializeVariables.
            ShowHideGroupBoxes();
            ClearAll();
            invUnderUpdate = false;
        }

        /// <summary>
        /// Copies one tblVoucherMaster row into the form's option fields and controls. If no row
        /// matches m_VoucherID, nothing is changed and earlier values remain. The method is called
        /// again by the New button, so every value it sets is refreshed on each call.
        /// </summary>
        private void InitializeVariables()
        {

            try
            {
                string SQLStr = "Select * FROM tblVoucherMaster Where VoucherID = " + m_VoucherID;
                DataTable DT = Datas.GetDataTable(TELRIBEX.SERVERTYPE, SQLStr, "", "tblVoucherMaster", "", TELRIBEX.ConnStrLOC, "", "", "");

                // Any exception in this block is shown in a message box. Assignments made before
                // the failing line stay in effect, and the ones after it are skipped.
                if (DT.Rows.Count > 0)
                {
                    ROWSININVOICE = int.Parse(DT.Rows[0]["NOROWIINV"].ToString());

                    // Yes/no settings are true when the text contains "yes" in any case. "Yes",
                    // "YES" and "yes please" all give true, while an empty value gives false.
                    mbTaxInc = DT.Rows[0]["IsGSTInclisive"].ToString().ToLower().Contains("yes") ? true : false;
                    mvVoucherTaxes = DT.Rows[0]["VoucherTaxes"].ToString();
                    mvDefAcctName = DT.Rows[0]["DefAcctName"].ToString();
                    msCorespCartAcct = DT.Rows[0]["CorrespCartAcctID"].ToString();
                    msCorespDiscAcct = DT.Rows[0]["CorrespDiscAcctID"].ToString();
                    msCorespSAEAcct = DT.Rows[0]["CorrespSAEAcctID"].ToString();
                    msDefNaration = DT.Rows[0]["Naration"].ToString();

                    // The stored colour is a 32-bit ARGB integer. A non-numeric value throws in
                    // Convert.ToInt32 and ends the method through the catch.
                    string vColor = DT.Rows[0]["VouchBackColor"].ToString();
                    if (!string.IsNullOrEmpty(vColor))
                    {
                        grpbxInvDetail.BackColor = Color.FromArgb(Convert.ToInt32(vColor));
                        grpbxSAE.BackColor = Color.FromArgb(Convert.ToInt32(vColor));
                    }


                    mbSearchOnAlias = DT.Rows[0]["GridSearchMode"].ToString().ToLower().Contains("alias") ? true : false;
                    mbAutOpenSearchItem = DT.Rows[0]["AutOpenSearch"].ToString().ToLower().Contains("yes") ? true : false;
                    mbIsAutoNarration = DT.Rows[0]["IsAutoNarration"].ToString().ToLower().Contains("yes") ? true : false;
                    mvShowInvTypeDetail = DT.Rows[0]["ShowInvTypeDetail"].ToString().ToLower().Contains("yes") ? true : false;
                    mvShowTranDetInInv = DT.Rows[0]["ShowTranDetail"].ToString().ToLower().Contains("yes") ? true : false;
                    mvShowRefDetInInv = DT.Rows[0]["ShowRefDetail"].ToString().ToLower().Contains("yes") ? true : false;
                    mvShowDiscount = DT.Rows[0]["ShowDiscount"].ToString().ToLower().Contains("yes") ? true : false;
                    ShowDisInEachLine = DT.Rows[0]["ShowDiscInEachLine"].ToString().ToLower().Contains("yes") ? true : false;
                    mvShowBankColl = DT.Rows[0]["ShowBankColl"].ToString().ToLower().Contains("yes") ? true : false;
                    mvShowAdvBal = DT.Rows[0]["ShowAdvBal"].ToString().ToLower().Contains("yes") ? true : false;
                    mvShowTAXInEachLine = DT.Rows[0]["ShowGSTInEachLine"].ToString().ToLower().Contains("yes") ? true : false;
                    // Always the opposite of mvShowTAXInEachLine, since both read
                    // ShowGSTInEachLine: per-line GST means no common rate, and the reverse.
                    mbIsTaxRateCommon = DT.Rows[0]["ShowGSTInEachLine"].ToString().ToLower().Contains("yes") ? false : true;
                    mvVATFromItems = DT.Rows[0]["VatFromIM"].ToString().ToLower().Contains("yes") ? true : false;
                    mbShowProSerial = DT.Rows[0]["ShowSerialNo"].ToString().ToLower().Contains("yes") ? true : false;
                    // This flag is inverted compared with the others: it is true unless the text
                    // contains "no". An empty value gives true, while "No" or "None" gives false.
                    mbShowPartywiseRate = DT.Rows[0]["IsPWIR"].ToString().ToLower().Contains("no") ? false : true;
                    msRoundOffType = DT.Rows[0]["GSTROType"].ToString();
                    mbShowCessInEachLine = DT.Rows[0]["ShowCessInEachLine"].ToString().ToLower().Contains("yes") ? true : false;
                    mdLockAfterSave = DT.Rows[0]["LockAfterSave"].ToString().ToLower().Contains("yes") ? true : false;
                    msCOQDetail = DT.Rows[0]["ShowCOQDetail"].ToString();
                    // On a failed parse, TryParse leaves the limit at 0.
                    decimal.TryParse(DT.Rows[0]["EWayApplicableLimit"].ToString(), out mdMinEwayNoLimit);
                    // InvoiceType is tested here before it is reloaded from this row further down,
                    // so this uses the value held when the method starts. QUO, EST and ORD set the
                    // flag false and every other type sets it true.
                    if (InvoiceType.Equals("QUO") ||
                            InvoiceType.Equals("EST") ||
                            InvoiceType.Equals("ORD"))
                    {
                        WillAccountAndStocksAffect = false;
                    }
                    else
                    {
                        WillAccountAndStocksAffect = true;
                    }
                    // Round-off types whose text contains "manually" show the grpbxSAE box.
                    if (msRoundOffType.ToLower().Contains("manually"))
                    {
                        grpbxSAE.Visible = true;
                    }
                    else
                    {
                        grpbxSAE.Visible = false;
                    }
                    mbWordWrap = DT.Rows[0]["WordWrap"].ToString().ToLower().Contains("yes") ? true : false;
                    // An empty or non-numeric height gives 0. Otherwise the same text is parsed a
                    // second time for the value.
                    mdItemDescColHeight = (decimal.TryParse(DT.Rows[0]["ColHeight"].ToString(), out mdtryout) ? decimal.Parse(DT.Rows[0]["ColHeight"].ToString()) : 0);
                    mvPrintFilePath = DT.Rows[0]["PrintFilePath"].ToString();
                    mvPrintStyle = DT.Rows[0]["PrintStyle"].ToString();
                    mvDefPrintStyle = DT.Rows[0]["DefPrintStyle"].ToString();
                    // Each load starts with reverse charges set to "No", both in the field and in
                    // the combo text.
                    msReverseCharges = "No";
                    cboRevCharges.Text = "No";
                    InvoiceType = DT.Rows[0]["VoucherType"].ToString();
                    InvoiceCode = DT.Rows[0]["VoucherCode"].ToString();
                    InvoiceName = DT.Rows[0]["VoucherName"].ToString();
                    // Only a round-off type equal to "none", ignoring case, disables the
                    // short-and-excess button. "manually" or any other text leaves it enabled.
                    tsbShortnExcess.Enabled = msRoundOffType.ToLower().Equals("none") ? false : true;
                    this.Text = this.InvoiceName;
                    // Empty or non-numeric rates become 0. A rate outside the NumericUpDown's
                    // Minimum/Maximum throws, and the catch then skips the prefix, suffix, id
                    // resets and e-way date below.
                    nudCGSTRateForAll.Value = (decimal.TryParse(DT.Rows[0]["CGSTRate"].ToString(), out mdtryout)
                                                                ? decimal.Parse(DT.Rows[0]["CGSTRate"].ToString())
                                                                : 0);
                    nudSGSTRateForAll.Value = (decimal.TryParse(DT.Rows[0]["SGSTRate"].ToString(), out mdtryout)
                                                                ? decimal.Parse(DT.Rows[0]["SGSTRate"].ToString())
                                                                : 0);
                    nudIGSTRateForAll.Value = (decimal.TryParse(DT.Rows[0]["IGSTRate"].ToString(), out mdtryout)
                                                                ? decimal.Parse(DT.Rows[0]["IGSTRate"].ToString())
                                                                : 0);
                    lblPrefix.Text = DT.Rows[0]["Prefix"].ToString();
                    lblSufix.Text = DT.Rows[0]["Sufix"].ToString();
                    // Zero id and number mark the form as holding no saved invoice.
                    m_InvoiceID = 0;
                    m_InvoiceNo = 0;
                    // Runs last in the block. An empty or unparsable date throws after every other
                    // setting has already been applied.
                    mEWayApplicableDate = DateTime.Parse(DT.Rows[0]["EWayApplicableDate"].ToString());
                }
            }
            catch (Exception _err)
            {
                MessageBox.Show(_err.Message);
            }
        }
        /// <summary>
        /// Applies the option flags from InitializeVariables to the visibility and placement of the
        /// optional group boxes. This only runs from LoadMeFirst, so the New button keeps the
        /// layout set at load.
        /// </summary>
        private void ShowHideGroupBoxes()
        {
            grpbxTranporteDetail.Visible = mvShowTranDetInInv;
            grpbxRefDetail.Visible = mvShowRefDetInInv;
            grpbxAdvance.Visible = mvShowAdvBal;
            // Remarks start aligned with the top of the taxes box, whichever way the taxes box is
            // shown below.
            grpbxRemarks.Top = grpbxTaxes.Top;
            // The e-way button appears for any m_InvoiceType that contains "SAL".
            if (m_InvoiceType.Contains("SAL"))
            {
                btnGetEWay.Visible = true;
            }
            else
            {
                btnGetEWay.Visible = false;
            }
            // With per-line GST, remarks take the taxes box's place and stretch up to the left
            // edge of dgvTaxAccountFE. Otherwise they sit just right of the taxes box's width.
            if (mvShowTAXInEachLine)
            {
                grpbxTaxes.Visible = false;
                grpbxRemarks.Left = grpbxTaxes.Left;
                grpbxRemarks.Width = dgvTaxAccountFE.Left - grpbxRemarks.Left;
            }
            else
            {
                grpbxTaxes.Visible = true;
                grpbxRemarks.Left = grpbxTaxes.Width + 10;
            }
            // The optional boxes are laid out left to right: the reference box sits 10 pixels
            // right of the party box, and the transport box follows the reference box if it is
            // shown, otherwise the party box.
            if (mvShowRefDetInInv)
            {
                grpbxRefDetail.Left = grpbxPartyDetail.Right + 10;
                grpbxRefDetail.Top = grpbxPartyDetail.Top;
                grpbxRefDetail.BringToFront();
                // Processes pending window messages before the next placement.
                Application.DoEvents();
            }
            if (mvShowTranDetInInv)
            {
                if (mvShowRefDetInInv)
                {
                    grpbxTranporteDetail.Left = grpbxRefDetail.Right + 10;
                    grpbxTranporteDetail.Top = grpbxRefDetail.Top;
                }
                else
                {
                    grpbxTranporteDetail.Left = grpbxPartyDetail.Right + 10;
                    grpbxTranporteDetail.Top = grpbxPartyDetail.Top;
                }
                Application.DoEvents();
            }
            // Sets the same visibility as the per-line branch above, because mbIsTaxRateCommon is
            // the inverse of mvShowTAXInEachLine.
            if (mbIsTaxRateCommon)
            {
                grpbxTaxes.Visible = true;
            }
            else
            {
                grpbxTaxes.Visible = false;
            }
            // The e-way bill number and its label always start hidden here.
            tbxEwayBillNo.Visible = false;
            lblEway.Visible = false;
            // A round-off type of "none", ignoring case, hides both rounded grand total labels.
            if (msRoundOffType.ToLower().Equals("none"))
            {
                lblROGrandTotal.Visible = false;
                lblfROGrandTotal.Visible = false;
            }
            else
            {
                lblROGrandTotal.Visible = true;
                lblfROGrandTotal.Visible = true;
            }
            // "NONE" in any case, or empty text, hides the against-voucher button.
            if (msCOQDetail.ToUpper().Equals("NONE") | msCOQDetail.Equals(""))
            {
                tsbVAgainst.Visible = false;
            }
            else
            {
                tsbVAgainst.Visible = true;
                // The three substring tests are independent, so a value such as "PO and Challan"
                // shows both the challan and PO fields. These lines only ever make fields visible;
                // nothing in this method hides them again.
                if (msCOQDetail.ToUpper().Contains("CHALLAN"))
                {
                    lblChallanNo.Visible = true;
                    tbxChallanNo.Visible = true;
                    lblChallanDate.Visible = true;
                    dtpChallanDate.Visible = true;
                }
                if (msCOQDetail.ToUpper().Contains("PO"))
                {
                    lblPONo.Visible = true;
                    tbxPONo.Visible = true;
                    lblPODate.Visible = true;
                    dtpPODate.Visible = true;
                }
                if (msCOQDetail.ToUpper().Contains("QUOT"))
                {
                    lblQuotNo.Visible = true;
                    tbxQuotNo.Visible = true;
                    lblQuotDate.Visible = true;
                    dtpQuotDate.Visible = true;
                }

            }
        }
        /// <summary>
        /// Starts a new invoice: hides the search panel, reloads the voucher options in case they
        /// changed, then resets the form.
        /// </summary>
        private void btnSTNew_Click(object sender, EventArgs e)
        {
            pnlSearchBill.Visible = false;
            InitializeVariables();
            ClearAll();
        }
        /// <summary>
        /// Returns the form to a blank addition. It resets the entry controls, flags and totals,
        /// gets the next invoice number, rebuilds ROWSININVOICE empty grid lines and recalculates
        /// totals.
        /// </summary>
        private void ClearAll()
        {

            invUnderUpdate = true;
            // With a non-blank prefix, the number box moves 5 pixels right of the prefix label so
            // the two don't overlap.
            if (lblPrefix.Text.Trim().Length > 0)
            {
                tbxInvoiceNo.Left = lblPrefix.Right + 5;
            }
            // Every optional-section save flag is cleared, so a new invoice saves none of those
            // sections until they are set again.
            mbSaveRemarks = false;
            mbSaveRefererDetails = false;
            mbSaveTransPortDetails = false;
            mbSavePOchalanDetails = false;
            mbIsReferenceAdded = false;
            // The voucher's default account name is put in as text. Without one, the first party
            // in the list is selected.
            if (mvDefAcctName.Trim().Length > 0)
            {
                cboPartyName.Text = mvDefAcctName;
            }
            else
            {
                // -1 when the party list is empty, since index 0 on an empty list throws.
                cboPartyName.SelectedIndex = (cboPartyName.Items.Count > 0 ? 0 : -1);
            }
            lblAddress.Text = "";
            lblPartyBal.Text = "0.00";
            SalTypeLocCen = "Local";
            tbxEwayBillNo.Text = "";
            msStateCode = "";
            msCountry = "0";
            tbxPONo.Text = "";
            tbxQuotNo.Text = "";
            tbxChallanNo.Text = "";
            grpbxCOQDetail.Visible = false;

            // The caption marks addition mode. mInvID "0" below and mEntOpt "A" also mark it.
            this.Text = this.InvoiceName + " ( Addition )";
            // The next number comes from MyLocal.GetNewInvoiceNo for this voucher code and type,
            // so each reset fetches it again.
            tbxInvoiceNo.Text = MyLocal.GetNewInvoiceNo(TELRIBEX.ConnStrLOC, this.InvoiceCode, this.InvoiceType, "");
            mInvID = "0";
            dtpInvDate.CustomFormat = "dd/MM/yyyy";
            dtpInvDate.Format = DateTimePickerFormat.Custom;
            dtpGRDate.CustomFormat = "dd/MM/yyyy";
            dtpGRDate.Format = DateTimePickerFormat.Custom;
            dtpSrchDateFrom.CustomFormat = "dd/MM/yyyy";
            dtpSrchDateFrom.Format = DateTimePickerFormat.Custom;
            dtpSrchDateTo.CustomFormat = "dd/MM/yyyy";
            dtpSrchDateTo.Format = DateTimePickerFormat.Custom;
            dtpInvDate.CustomFormat = "dd/MM/yyyy";
            dtpInvDate.Format = DateTimePickerFormat.Custom;
            tbxTranMode.Text = "";
            tbxVehicleNo.Text = "";
            tbxRemark.Text = "";
            tbxGRNo.Text = "";
            tbxGoodDesc.Text = "";
            cboRefName.Text = "";
            tbxRefAddress.Text = "";
            tbxRefPhoneNo.Text = "";
            pictureBox1.Visible = false;
            dtpInvDate.Value = TELRIBEX.mvpCurrDate;
            // The grid is unbound before its table is emptied. AddEmptyLines binds it again
            // through SetupGrid.
            dgvInvoice.DataSource = null;
            dt4Grid.Rows.Clear();
            // Must be zero before AddEmptyLines, because SetupGrid writes this total into the Net
            // Amount header.
            mdTotalTaxableAmt = 0;

            // The tax-inclusive button shows the voucher default as checked, and bold when the
            // default is on.
            tsbVTaxInclusive.Checked = mbTaxInc;
            Font myFont = new Font(Control.DefaultFont, (mbTaxInc ? FontStyle.Bold : FontStyle.Regular));
            tsbVTaxInclusive.Font = myFont;
            // The old font is disposed only after the button holds the new one, so the button
            // never points at a disposed font.
            if (mTaxIncFont != null)
            {
                mTaxIncFont.Dispose();
            }
            mTaxIncFont = myFont;

            cboRevCharges.Text = "No";



            nudInvTotalDiscount.Value = 0;

            nudAdvance.Value = 0;
            nudCartage.Value = 0;
            mEntOpt = "A";
            btnTSVDeleteInvoice.Enabled = false;
            mLastInvNo = "";
            mLastInvAmount = 0;
            mLastAdvAmount = 0;
            grpbxInvFoot.Text = "";
            mdInvGrandTotal = 0;
            mdTotalCGSTAmt = 0;
            mdTotalDiscount = 0;
            mdTotalIGSTAmt = 0;
            mdTotalSGSTAmt = 0;
            mdTotalTaxableAmt = 0;
            // ROWSININVOICE comes from the voucher row's NOROWIINV.
            AddEmptyLines(ROWSININVOICE);
            CalculateTotal();
            dgvInvoice.ClearSelection();
            grpbxPrintInvoice.Visible = false;
            // Called with "Start".
            SetFocusToTop("Start");
            // Called with false.
            setControlersforLockUnlockInvoice(false);
            invUnderUpdate = false;
        }
        /// <summary>
        /// Appends _NOofLines zeroed rows to dt4Grid and rebinds the grid. Serial numbers carry on
        /// from the existing rows: with 3 rows present, adding 2 gives serials 4 and 5.
        /// </summary>
        private void AddEmptyLines(int _NOofLines)
        {
            try
            {
                // If anything in this block throws, the exception is swallowed, and rows added
                // before the failure stay in the table.
                int SerialNo = dt4Grid.Rows.Count + 1;
                for (int i = 1; i <= _NOofLines; i++)
                {
                    // DataTable column lookup falls back to a case-insensitive match, so lowercase
                    // names such as "cgstrate" resolve to the table's columns.
                    DataRow DR = dt4Grid.NewRow();
                    DR["SNo"] = SerialNo;
                    DR["ItemID"] = 0;
                    DR["ItemDesc"] = "";
                    DR["HSNCode"] = "";
                    DR["Qty"] = 0;
                    DR["Rate"] = 0;
                    DR["rateinctax"] = 0;
                    DR["amount"] = 0;
                    DR["cgstrate"] = 0;
                    DR["cgstamount"] = 0;
                    DR["sgstrate"] = 0;
                    DR["sgstamount"] = 0;
                    DR["igstrate"] = 0;
                    DR["igstamount"] = 0;
                    DR["cessrate"] = 0;
                    DR["cessamount"] = 0;
                    DR["netamount"] = 0;
                    DR["disrate"] = 0;
                    DR["disamount"] = 0;
                    // New lines default to the "Others" item type, with every amount and rate at
                    // 0.
                    DR["ItemType"] = "Others";
                    dt4Grid.Rows.Add(DR);
                    SerialNo = SerialNo + 1;
                }
                // Adding more than one line puts the current cell on the first row, for example in
                // a fresh invoice. Adding a single line puts it on the last row, which is the one
                // just added.
                SetupGrid((_NOofLines > 1) ? "F" : "L");
                dgvInvoice.EndEdit();
                dgvInvoice.Refresh();
                dgvInvoice.Parent.Refresh();
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Rebinds dgvInvoice to dt4Grid and then sets headers, formats, alignment and visibility
        /// by column name. Any missing column or invalid cell throws and is shown in a message box,
        /// and the remaining settings are skipped.
        /// </summary>
        private void SetupGrid(string _FirstorLast)
        {
            // Clearing the source first makes the assignment below a fresh binding, so the columns
            // are generated again from dt4Grid.
            dgvInvoice.DataSource = null;
            try
            {
                // Mono drops the generated columns when the source is unset and makes none while
                // this is off, so it is turned on for each binding here.
                dgvInvoice.AutoGenerateColumns = true;
                dgvInvoice.DataSource = dt4Grid;
                // These columns are made unsortable so a header click cannot reorder the rows away
                // from their SNo order.
                dgvInvoice.Columns["SNo"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["ItemDesc"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["HSNCode"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["Qty"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["Rate"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["RateIncTax"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["CGSTRate"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["CGSTAmount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["SGSTRate"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["SGSTAmount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["IGSTRate"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["IGSTAmount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["Amount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvInvoice.Columns["NetAmount"].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Turned off once the columns exist, so later changes to the table's source do not
                // add columns on their own.
                dgvInvoice.AutoGenerateColumns = false;
                dgvInvoice.Columns["SNo"].HeaderText = "S.No";
                dgvInvoice.Columns["ItemDesc"].HeaderText = "Item Desciption ";
                dgvInvoice.Columns["ItemDesc"].DefaultCellStyle.WrapMode = mbWordWrap ? DataGridViewTriState.True : DataGridViewTriState.False;
                dgvInvoice.Columns["HSNCode"].HeaderText = "HSN/SAC Code";
                dgvInvoice.Columns["Qty"].HeaderText = "Qty";
                dgvInvoice.Columns["Qty"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["Qty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["Rate"].HeaderText = "Rate";
                dgvInvoice.Columns["Rate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["Rate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                // Both price columns are headed "Rate", and only one is visible: RateIncTax when
                // the invoice is tax-inclusive, Rate otherwise.
                dgvInvoice.Columns["RateIncTax"].HeaderText = "Rate";
                dgvInvoice.Columns["RateIncTax"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["RateIncTax"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["ItemType"].Visible = false;
                if (mbTaxInc)
                {
                    dgvInvoice.Columns["RateIncTax"].Visible = true;
                    dgvInvoice.Columns["Rate"].Visible = false;
                }
                else
                {
                    dgvInvoice.Columns["RateIncTax"].Visible = false;
                    dgvInvoice.Columns["Rate"].Visible = true;
                }
                // The account columns stay bound but hidden.
                dgvInvoice.Columns["CGSTAcct"].Visible = false;
                dgvInvoice.Columns["SGSTAcct"].Visible = false;
                dgvInvoice.Columns["IGSTAcct"].Visible = false;
                dgvInvoice.Columns["SalPurAcct"].Visible = false;
                dgvInvoice.Columns["CessAcct"].Visible = false;
                dgvInvoice.Columns["ProSerial"].HeaderText = "Product Serial";
                dgvInvoice.Columns["ProSerial"].Visible = mbShowProSerial ? true : false;
                // The Amount header's second line is the fixed text "0.00".
                dgvInvoice.Columns["Amount"].HeaderText = "Amount" + System.Environment.NewLine + "0.00";
                dgvInvoice.Columns["Amount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["DisRate"].HeaderText = "Disc Rate";
                dgvInvoice.Columns["DisRate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["DisRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["DisAmount"].HeaderText = "Disc Amount";
                dgvInvoice.Columns["DisAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["DisAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["CGSTRate"].HeaderText = "CGST";
                dgvInvoice.Columns["CGSTRate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["CGSTRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["CGSTAmount"].HeaderText = "CGST Amt";
                dgvInvoice.Columns["CGSTAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["CGSTAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["SGSTRate"].HeaderText = "SGST";
                dgvInvoice.Columns["SGSTRate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["SGSTRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["SGSTAmount"].HeaderText = "SGST Amt";
                dgvInvoice.Columns["SGSTAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["SGSTAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["IGSTRate"].HeaderText = "IGST";
                dgvInvoice.Columns["IGSTRate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["IGSTRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["IGSTAmount"].HeaderText = "IGST Amt";
                dgvInvoice.Columns["IGSTAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["IGSTAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["CessRate"].HeaderText = "Cess";
                dgvInvoice.Columns["CessRate"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["CessRate"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvInvoice.Columns["CessAmount"].HeaderText = "Cess Amt";
                dgvInvoice.Columns["CessAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["CessAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                // The Net Amount header shows the current taxable total with the "N" format. With
                // an en-US culture, 12345.5 shows as "12,345.50".
                dgvInvoice.Columns["NetAmount"].HeaderText = "Net Amount" + System.Environment.NewLine + mdTotalTaxableAmt.ToString("N");
                dgvInvoice.Columns["NetAmount"].DefaultCellStyle.Format = "0.00\\";
                dgvInvoice.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

                SetGridColumnWidth();
                // With "F" the first row is selected, and with any other value the last. An empty
                // grid makes the last-row index -1, which throws into the catch below.
                if (_FirstorLast.Equals("F"))
                {
                    dgvInvoice.CurrentCell = dgvInvoice[0, 0];
                }
                else
                {
                    dgvInvoice.CurrentCell = dgvInvoice[0, dgvInvoice.RowCount - 1];
                }
            }
            catch (Exception _err)
            {
                MessageBox.Show(_err.Message);
            }
        }


    }
}
