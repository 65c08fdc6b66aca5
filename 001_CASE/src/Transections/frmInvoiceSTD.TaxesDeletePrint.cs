/*
 * Turns the invoice grid (dgvInvoice) into tax summaries and tax totals per account, and also
 * handles invoice deletion, the shipped-to address lookup and two print paths. The two bracket
 * builders rebuild the shared dtTaxRates table from the grid rows. PrintInvoice calls the HSN-wise
 * builder just before passing that table to the crvInvoiceGST report form. GetEffectiveTaxAccounts
 * sends each counted grid row to LoopthroughBE or LoopthroughFE and binds the result to one of two
 * summary grids. Printing needs GetPrintFilePath to fill mvPrintFilePath and mvPrinterName first;
 * PrintSlip then drives m_PrintDocument, whose PrintPage handler stacks blocks by passing a
 * running Y position from one draw method to the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace CASE.Transections
{
    public partial class frmInvoiceSTD : Form
    {
        #region ######### Calulate Tax ###########
        /// <summary>
        /// Groups the taxable grid rows by VAT rate into dtTaxRates, one row per distinct rate.
        /// Example: items at VAT 9 with HSN 1001 and amount 100, and HSN 2002 and amount 50, yield
        /// one row with HSNSAC "1001, 2002" and TaxableAmount 150. A bracket's CSTTax comes from
        /// its first item only.
        /// </summary>
        private void CalculateTaxBrackets()
        {
            // Any previous table is disposed and replaced, so each call starts from an empty
            // summary rather than adding to the last one.
            if (dtTaxRates != null)
            {
                dtTaxRates.Dispose();
            }

            dtTaxRates = new DataTable("dtblTaxes");
            dtTaxRates.Columns.Add("HSNSAC", typeof(string));
            dtTaxRates.Columns.Add("TaxableAmount", typeof(decimal));
            dtTaxRates.Columns.Add("CSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("CSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("VATTax", typeof(decimal));
            dtTaxRates.Columns.Add("VATTaxAmount", typeof(decimal));

            // Any exception, such as a null cell Value or an unparsable rate, is swallowed and
            // ends the scan, leaving only the brackets built so far.
            try
            {
                bool _Match;

                foreach (DataGridViewRow _Row in dgvInvoice.Rows)
                {
                    _Match = false;
                    // Only Product or Service lines (case-insensitive substring match) with a
                    // non-blank description are counted; every other row is skipped.
                    if ((_Row.Cells["ItemType"].Value.ToString().ToLower().Contains("product") || _Row.Cells["ItemType"].Value.ToString().ToLower().Contains("service"))
                                                                                        && _Row.Cells["ItemDesc"].Value.ToString().Trim().Length > 0)
                    {
                        for (int _Indx = 0; _Indx < dtTaxRates.Rows.Count; _Indx++)
                        {
                            // Rates are compared as parsed decimals, so "9" and "9.00" fall in the
                            // same bracket.
                            if (decimal.Parse(dtTaxRates.Rows[_Indx]["VATTax"].ToString()) == decimal.Parse(_Row.Cells["VATRate"].Value.ToString()))
                            {
                                // This is a substring test on the joined list, so a code already
                                // contained in a listed one, such as 10 inside 1001, is not
                                // appended.
                                if (!((dtTaxRates.Rows[_Indx]["HSNSAC"].ToString().ToLower()).Contains(_Row.Cells["HSNCode"].Value.ToString().ToLower())))
                                {
                                    dtTaxRates.Rows[_Indx]["HSNSAC"] = dtTaxRates.Rows[_Indx]["HSNSAC"] + ", " + _Row.Cells["HSNCode"].Value.ToString();
                                }

                                // Only one table row can match, because new rows are added only
                                // when none did; its running totals take this item's three
                                // amounts.
                                dtTaxRates.Rows[_Indx]["TaxableAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["TaxableAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["Amount"].Value);
                                dtTaxRates.Rows[_Indx]["CSTTaxAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["CSTTaxAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["CSTAmount"].Value);
                                dtTaxRates.Rows[_Indx]["VATTaxAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["VATTaxAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["VATAmount"].Value);

                                _Match = true;
                            }
                        }
                        if (!_Match)
                        {
                            // The first item at a new rate seeds the bracket with its own code,
                            // rates and amounts.
                            DataRow _Row1 = dtTaxRates.NewRow();
                            _Row1["HSNSAC"] = _Row.Cells["HSNCode"].Value;
                            _Row1["TaxableAmount"] = _Row.Cells["Amount"].Value;
                            _Row1["CSTTax"] = _Row.Cells["CSTRate"].Value;
                            _Row1["VATTax"] = _Row.Cells["VATRate"].Value;
                            _Row1["CSTTaxAmount"] = _Row.Cells["CSTAmount"].Value;
                            _Row1["VATTaxAmount"] = _Row.Cells["VATAmount"].Value;
                            dtTaxRates.Rows.Add(_Row1);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds dtTaxRates grouped by HSN code rather than by rate, with an extra TotalTaxAmount
        /// column holding CST plus VAT. An item with a code merges only with the row of the same
        /// code (case-insensitive). An item with an empty code merges into the first row whose
        /// VATTax equals its VATRate, whatever that row's code is.
        /// </summary>
        private void CalculateTaxBracketsHSNwise()
        {

            if (dtTaxRates != null)
            {
                dtTaxRates.Dispose();
            }

            dtTaxRates = new DataTable("dtblTaxes");
            dtTaxRates.Columns.Add("HSNSAC", typeof(string));
            dtTaxRates.Columns.Add("TaxableAmount", typeof(decimal));
            dtTaxRates.Columns.Add("CSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("CSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("VATTax", typeof(decimal));
            dtTaxRates.Columns.Add("VATTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("TotalTaxAmount", typeof(decimal));

            try
            {
                bool _Match;
                decimal _CSTVATCum;

                foreach (DataGridViewRow _Row in dgvInvoice.Rows)
                {
                    _Match = false;
                    if ((_Row.Cells["ItemType"].Value.ToString().ToLower().Contains("product") || _Row.Cells["ItemType"].Value.ToString().ToLower().Contains("service"))
                                                                                        && _Row.Cells["ItemDesc"].Value.ToString().Trim().Length > 0)
                    {
                        // This is the per-item total tax: VATAmount 9 plus CSTAmount 9 gives 18,
                        // which is added to TotalTaxAmount by whichever branch below takes the
                        // item.
                        _CSTVATCum = Convert.ToDecimal(_Row.Cells["VATAmount"].Value) + Convert.ToDecimal(_Row.Cells["CSTAmount"].Value);
                        for (int _Indx = 0; _Indx < dtTaxRates.Rows.Count; _Indx++)
                        {
                            // Blank codes are excluded here so uncoded items never match by code;
                            // they go to the VAT-rate branch instead.
                            if (dtTaxRates.Rows[_Indx]["HSNSAC"].ToString().ToLower().Equals(_Row.Cells["HSNCode"].Value.ToString().ToLower())
                                        && _Row.Cells["HSNCode"].Value.ToString().Trim().Length > 0)
                            {
                                dtTaxRates.Rows[_Indx]["TaxableAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["TaxableAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["Amount"].Value);
                                dtTaxRates.Rows[_Indx]["CSTTaxAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["CSTTaxAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["CSTAmount"].Value);
                                dtTaxRates.Rows[_Indx]["VATTaxAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["VATTaxAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["VATAmount"].Value);
                                dtTaxRates.Rows[_Indx]["TotalTaxAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["TotalTaxAmount"].ToString()) + _CSTVATCum;
                                _Match = true;
                            }
                            else if (!_Match && string.IsNullOrEmpty(_Row.Cells["HSNCode"].Value.ToString()))
                            {
                                // This branch is reached only for an unmatched item whose code is
                                // empty. A code of only spaces passes neither test, so each such
                                // item gets its own row.
                                if (decimal.Parse(dtTaxRates.Rows[_Indx]["VATTax"].ToString()) == decimal.Parse(_Row.Cells["VATRate"].Value.ToString()))
                                {
                                    dtTaxRates.Rows[_Indx]["TaxableAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["TaxableAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["Amount"].Value);
                                    dtTaxRates.Rows[_Indx]["CSTTaxAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["CSTTaxAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["CSTAmount"].Value);
                                    dtTaxRates.Rows[_Indx]["VATTaxAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["VATTaxAmount"].ToString()) + Convert.ToDecimal(_Row.Cells["VATAmount"].Value);
                                    dtTaxRates.Rows[_Indx]["TotalTaxAmount"] = Convert.ToDecimal(dtTaxRates.Rows[_Indx]["TotalTaxAmount"].ToString()) + _CSTVATCum;
                                    // Setting _Match also keeps the VAT-rate branch from adding
                                    // this item again to a later row with the same rate.
                                    _Match = true;
                                }
                            }
                        }

                        // An unmatched item starts a new row carrying its own code, rates, amounts
                        // and total.
                        if (!_Match)
                        {
                            DataRow _Row1 = dtTaxRates.NewRow();
                            _Row1["HSNSAC"] = _Row.Cells["HSNCode"].Value;
                            _Row1["TaxableAmount"] = _Row.Cells["Amount"].Value;
                            _Row1["CSTTax"] = _Row.Cells["CSTRate"].Value;
                            _Row1["VATTax"] = _Row.Cells["VATRate"].Value;
                            _Row1["CSTTaxAmount"] = _Row.Cells["CSTAmount"].Value;
                            _Row1["VATTaxAmount"] = _Row.Cells["VATAmount"].Value;
                            _Row1["TotalTaxAmount"] = _CSTVATCum;
                            dtTaxRates.Rows.Add(_Row1);
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is reported to the user here, and the table keeps the rows built
                // before the error.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a tax summary per account and returns false only when _For is "BE" and a counted
        /// row lacks a CSTAcct, VATAcct or SalPurAcct value. _For is matched case-insensitively:
        /// "BE" groups by account ID into dgvAccountsReport, and "FE" groups by a rate label into
        /// dgvTaxAccountFE. Any other value sums nothing and binds nothing.
        /// </summary>
        private bool GetEffectiveTaxAccounts(string _For)
        {
            bool _AccountsExist = true;

            DataTable _dtbl = new DataTable();
            _dtbl.Columns.Add("AccountID", typeof(decimal));
            _dtbl.Columns.Add("Accounts", typeof(string));
            _dtbl.Columns.Add("Amount", typeof(decimal));

            foreach (DataGridViewRow _Row in dgvInvoice.Rows)
            {
                int _Index = _Row.Index;
                DataGridViewRow _dgRow = _Row;
                decimal _tAmt = new decimal(0);

                try
                {
                    // A non-numeric amount counts as 0, so the zero check below skips the row;
                    // mdtryout is only a parse target.
                    _tAmt = decimal.TryParse(_Row.Cells["amount"].Value.ToString(), out mdtryout) ? decimal.Parse(_Row.Cells["amount"].Value.ToString()) : 0;
                    // Pack and Cart lines are left out (exact, case-sensitive match), as are rows
                    // with a zero amount.
                    if (!_Row.Cells["ItemType"].Value.ToString().Equals("Pack") && !_Row.Cells["ItemType"].Value.ToString().Equals("Cart"))
                    {
                        if (_tAmt != 0)
                        {
                            if (_For.ToUpper().Equals("BE"))
                            {
                                // Both tax amounts are added before the account check, so a row
                                // that then fails the check is already in the summary.
                                LoopthroughBE(ref _dtbl, ref _dgRow, "CSTAcct", "cstamount", _Index);
                                LoopthroughBE(ref _dtbl, ref _dgRow, "VATAcct", "vatamount", _Index);

                                // Disc and SAE lines may lack accounts. For any other line, a
                                // missing account focuses its Amount cell, opens the account
                                // selection window and stops the scan, so later rows are not
                                // summed.
                                if ((string.IsNullOrEmpty(_Row.Cells["CSTAcct"].Value.ToString()) ||
                                     string.IsNullOrEmpty(_Row.Cells["VATAcct"].Value.ToString()) ||
                                     string.IsNullOrEmpty(_Row.Cells["SalPurAcct"].Value.ToString())) && (!_Row.Cells["ItemType"].Value.ToString().Equals("Disc") && !_Row.Cells["ItemType"].Value.ToString().Equals("SAE")))
                                {
                                    _AccountsExist = false;
                                    dgvInvoice.CurrentCell = _Row.Cells["Amount"];
                                    ShowSelAcctWindow();
                                    break;
                                }
                            }
                            else if (_For.ToUpper().Equals("FE"))
                            {
                                LoopthroughFE(ref _dtbl, ref _dgRow, "CSTrate", "cstamount", _Index);
                                LoopthroughFE(ref _dtbl, ref _dgRow, "VATrate", "vatamount", _Index);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // A row that throws, for example on a null cell Value, is skipped and the loop
                    // goes on to the next row.
                    _tAmt = 0;
                }
            }

            // The table is bound even when the scan stopped early, so in that case the grid shows
            // a partial summary.
            if (_For.ToUpper().Equals("BE"))
            {
                dgvAccountsReport.DataSource = _dtbl;
                dgvAccountsReport.Columns["AccountID"].Visible = false;
            }
            else if (_For.ToUpper().Equals("FE"))
            {
                // Binding a DataTable displays its DefaultView, so this sort orders the FE grid by
                // label, e.g. "CST 9%" before "VAT 9%".
                _dtbl.DefaultView.Sort = "Accounts ASC";
                dgvTaxAccountFE.DataSource = _dtbl;
                dgvTaxAccountFE.Columns["AccountID"].Visible = false;
                dgvTaxAccountFE.Columns["Accounts"].Width = 70;
                dgvTaxAccountFE.Columns["Amount"].Width = 105;
                dgvTaxAccountFE.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
            return _AccountsExist;
        }

        /// <summary>
        /// Adds one grid row's tax amount to the summary row whose AccountID matches the account
        /// cell named by gridColName, or creates that row. A new row is made only for an amount
        /// above 0, and its Accounts name is read from tblAccounts by ID. The ref parameters are
        /// never reassigned.
        /// </summary>
        private void LoopthroughBE(ref DataTable dt, ref DataGridViewRow row, string gridColName, string gridColAmount, int gridIndex)
        {
            bool _match = false;
            foreach (DataRow _dtRow in dt.Rows)
            {
                // IDs are compared as text, so the stored AccountID and the grid cell must render
                // identically to merge.
                if (_dtRow["AccountID"].ToString() == row.Cells[gridColName].Value.ToString())
                {
                    _dtRow["Amount"] = Convert.ToDecimal(_dtRow["Amount"].ToString()) + Convert.ToDecimal(row.Cells[gridColAmount].Value);

                    _match = true;
                }
            }
            if (!_match)
            {
                DataTable _dtbl = null;
                decimal _tstVal = new decimal(0);
                try
                {
                    _tstVal = decimal.Parse(row.Cells[gridColAmount].Value.ToString());
                    // The ID is parsed and printed again in the invariant culture so the SQL text
                    // holds a plain numeric literal; a non-numeric ID throws before the query
                    // runs.
                    string _AcctID = decimal.Parse(Convert.ToString(row.Cells[gridColName].Value), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                    _dtbl = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName from tblAccounts where AcctID = " + _AcctID, "", "tblAccounts", "",
                                               TELRIBEX.ConnStrLOC,
                                               "", "", "");
                }
                catch (Exception)
                {
                    // On a failure, focus moves to that grid row's Amount cell. If the amount had
                    // already parsed, a row is still added below, with no account name.
                    dgvInvoice.CurrentCell = dgvInvoice.Rows[gridIndex].Cells["Amount"];
                }
                if (_tstVal > new decimal(0))
                {
                    DataRow _dr = dt.NewRow();
                    _dr["AccountID"] = row.Cells[gridColName].Value;
                    _dr["Amount"] = row.Cells[gridColAmount].Value;
                    if (_dtbl != null)
                    {
                        if (_dtbl.Rows.Count > 0)
                        {
                            // Only the first column of the first result row is used as the account
                            // name.
                            _dr["Accounts"] = _dtbl.Rows[0][0].ToString();
                        }
                    }

                    dt.Rows.Add(_dr);
                }
            }
        }

        /// <summary>
        /// Uses the same merge-or-add pattern as LoopthroughBE, keyed instead by a label made from
        /// the rate column name and rate value: "CSTrate" with rate 9 becomes "CST 9%". Amounts are
        /// rounded to two places before adding, and Math.Round on decimal rounds halves to even, so
        /// 2.345 becomes 2.34 and 2.355 becomes 2.36. No database lookup is made.
        /// </summary>
        private void LoopthroughFE(ref DataTable dt, ref DataGridViewRow row, string gridColName, string gridColAmount, int gridIndex)
        {
            bool _match = false;
            foreach (DataRow _dtRow in dt.Rows)
            {
                if ((_dtRow["Accounts"].ToString() == gridColName.ToUpper().Replace("RATE", "") + " " + row.Cells[gridColName].Value.ToString() + "%"))
                {
                    _dtRow["Amount"] = Math.Round(Convert.ToDecimal(_dtRow["Amount"].ToString()), 2) + Math.Round(Convert.ToDecimal(row.Cells[gridColAmount].Value), 2);

                    _match = true;
                }
            }
            if (!_match)
            {
                decimal _tstVal = new decimal(0);
                try
                {
                    _tstVal = Math.Round(decimal.Parse(row.Cells[gridColAmount].Value.ToString()), 2);
                }
                catch (Exception)
                {
                    // An unparsable amount leaves _tstVal at 0, so no row is added, and focus
                    // moves to that row's Amount cell.
                    dgvInvoice.CurrentCell = dgvInvoice.Rows[gridIndex].Cells["Amount"];
                }
                if (_tstVal > new decimal(0))
                {
                    DataRow _dr = dt.NewRow();
                    _dr["Accounts"] = gridColName.ToUpper().Replace("RATE", "") + " " + row.Cells[gridColName].Value.ToString() + "%";
                    _dr["Amount"] = _tstVal;
                    dt.Rows.Add(_dr);
                }
            }
        }


        #endregion

        #region ###### Delete Invoice ######
        /// <summary>
        /// An mEntOpt of "A" is treated as no invoice loaded. Members of the USER group (compared
        /// upper-cased) are refused, and every other group may delete.
        /// </summary>
        private void DeleteInv()
        {
            if (mEntOpt == "A")
            {
                MessageBox.Show("Please Select the Invoice First");
            }
            else
            {
                switch (TELRIBEX.LOCAL_USER_GROUP.ToUpper())
                {
                    case "USER":
                        MessageBox.Show("Un-Suffcient Rights");
                        break;
                    default:
                        // In CloseAfterEdit mode the form closes and is disposed after a confirmed delete.
                        if (DelInvoice(tbxInvoiceNo.Text) && m_InvoiceProcessMode.Equals("CloseAfterEdit"))
                        {
                            Close();
                            Dispose();
                        }
                        else
                        {
                            // Focus returns to the invoice number box when the user declines, the
                            // number is empty, or the mode is not CloseAfterEdit.
                            tbxInvoiceNo.Focus();
                        }

                        break;
                }
            }
        }

        /// <summary>Returns whether the invoice was deleted.</summary>
        private bool DelInvoice(string _InvNo)
        {
            // An empty number returns false without asking the user anything.
            if (string.IsNullOrEmpty(_InvNo))
            {
                return false;
            }


            if (MessageBox.Show("Are You Sure Want To Delete The COMPLETE INVOICE ", "DELETE", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Stock is reversed only when WillAccountAndStocksAffect is set, and before the
                // voucher is deleted; the save's "D" pass then takes back its account postings.
                // ClearAll runs last.
                if (WillAccountAndStocksAffect)
                {
                    UpdateStocks("REDUCE");
                }
                mEntOpt = "D";
                UpdateDBaseDT();
                DeleteVoucher("All");
                ClearAll();
                return true;
            }
            return false;
        }
        #endregion

        #region #### All User Defined Sub Procedure ####
        /// <summary>
        /// Looks up the account whose trimmed, lower-cased name equals the combo text. From the
        /// first match it fills mpShiippedToPartyID, the three-line address label and
        /// SalTypeLocCen. A blank name, no match or a null result leaves those fields as they were.
        /// </summary>
        private void GetShippedToPartyDetails()
        {

            if (cboShippedToPartyName.Text.Trim().Length < 1)
            {
                return;
            }

            try
            {
                string sSql;
                sSql = "SELECT tblAccounts.AcctID, tblAccounts.AcctName, tblAccountDet.* FROM tblAccounts ";
                sSql += "LEFT JOIN tblAccountDet ON tblAccounts.AcctID = tblAccountDet.AcctID ";
                // Single quotes are doubled so a name containing an apostrophe still forms a valid
                // string literal; the table side is trimmed but the combo text is not.
                sSql += "WHERE RTRIM(LTRIM(LOWER(tblAccounts.AcctName)))='" + cboShippedToPartyName.Text.ToLower().Replace("'", "''") + "'";
                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sSql, "", "tblAccounts", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        mpShiippedToPartyID = dt.Rows[0]["AcctID"].ToString().Trim();
                        // The address lines are "FlatNo, Premises", "StreetNo, Area" and "State :
                        // Pin", each ended by a newline. A separator appears only when the part
                        // before it is not blank, so an empty FlatNo with Premises "Plaza" gives
                        // just "Plaza".
                        lblShippedToAddress.Text = dt.Rows[0]["FlatNo"].ToString().Trim();
                        lblShippedToAddress.Text += ((lblShippedToAddress.Text.Trim().Length > 0) ? ", " : "") +
                                                         dt.Rows[0]["Premises"].ToString().Trim() + Environment.NewLine;
                        lblShippedToAddress.Text += dt.Rows[0]["StreetNo"].ToString().Trim() +
                                                         ((dt.Rows[0]["StreetNo"].ToString().Trim().Length > 0) ? ", " : "") +
                                                         dt.Rows[0]["Area"].ToString().Trim() + Environment.NewLine;
                        lblShippedToAddress.Text += dt.Rows[0]["State"].ToString().Trim() +
                                                         ((dt.Rows[0]["State"].ToString().Trim().Length > 0) ? " : " : "") +
                                                         dt.Rows[0]["Pin"].ToString().Trim() + Environment.NewLine;

                        // SalTypeLocCen defaults to LOCAL. Only a non-blank state that differs
                        // case-insensitively from the company state gives Central, so a party with
                        // no state counts as local.
                        SalTypeLocCen = "LOCAL";
                        if (dt.Rows[0]["State"].ToString().Trim().Length > 0)
                        {
                            if (dt.Rows[0]["State"].ToString().Trim().ToUpper() != TELRIBEX.mvpCompState.ToUpper().Trim())
                            {
                                SalTypeLocCen = "Central";
                            }
                        }




                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region ######### Printing Routine ##############
        /// <summary>
        /// A print style must be chosen; the print group box is hidden only after printing has been
        /// started.
        /// </summary>
        private void btnPrintOK_Click(object sender, EventArgs e)
        {
            if (cboPrintStyle.Text.Trim().Length > 0)
            {
                PrintOK();
                grpbxPrintInvoice.Visible = false;
            }
            else
            {
                MessageBox.Show("Select Print Style");
                return;
            }
        }

        private void PrintOK()
        {
            lblPrintingIvnoice.Visible = true;
            btnPrintOK.Focus();
            // This must run first, because PrintInvoice reads mvPrintFilePath and PrintSlip reads
            // mvPrinterName.
            GetPrintFilePath();

            // Styles containing DMP and 20, or DMP and 40, print a slip through m_PrintDocument.
            // Every other style, including DMP without 20 or 40, opens the report-based invoice.
            // Only the 40 branch hides the printing label again.
            if (cboPrintStyle.Text.ToUpper().Contains("DMP") & cboPrintStyle.Text.ToUpper().Contains("20"))
            {
                PrintSlip();
            }
            else if (cboPrintStyle.Text.ToUpper().Contains("DMP") & cboPrintStyle.Text.ToUpper().Contains("40"))
            {
                lblPrintingIvnoice.Visible = true;
                PrintSlip();
                lblPrintingIvnoice.Visible = false;
            }
            else
            {
                PrintInvoice(tbxInvoiceNo.Text);
            }
            grpbxPrintInvoice.Visible = false;
        }

        /// <summary>
        /// Opens the crvInvoiceGST report form for the current invoice. An empty mvPrintFilePath
        /// does nothing and shows no message, while a path to a missing file shows an alert.
        /// </summary>
        private void PrintInvoice(string _InvNo)
        {

            if (tbxInvoiceNo.Text.Trim().Length < 1)
            {
                MessageBox.Show("Please enter any Invoice No");
                return;
            }

            try
            {
                if (mvPrintFilePath.Trim().Length > 0)
                {
                    if (!File.Exists(mvPrintFilePath))
                    {
                        MessageBox.Show("Print File is Missing Please Locate the File... Contact Your Admin", "Alert");
                    }
                    else
                    {
                        // The HSN-wise brackets are rebuilt just before being handed over as
                        // TaxBracketTable, so the report reflects the grid as it is now.
                        CalculateTaxBracketsHSNwise();
                        invoice.crvInvoiceGST _fInv = new invoice.crvInvoiceGST();
                        // A non-numeric number throws, which the catch reports, and no report form
                        // opens.
                        _fInv.InvoiceNo = Convert.ToInt32(_InvNo);
                        // The label texts must be numeric, like the invoice number; otherwise the
                        // catch shows the message and no form opens.
                        _fInv.InvoiceAmount = Convert.ToDecimal(lblfInvGrandTotal.Text);
                        _fInv.InvoiceName = InvoiceName;
                        _fInv.InvoiceType = InvoiceType;
                        _fInv.InvoiceCode = InvoiceCode;
                        _fInv.InvoiceID = mInvID;
                        _fInv.VoucherID = m_VoucherID.ToString();
                        _fInv.TaxBracketTable = dtTaxRates;
                        _fInv.PrintCopy = cboPrintCopy.Text;
                        _fInv.TblName = "Vouch";
                        // Dashes are added only where a prefix or suffix exists: prefix INV,
                        // number 45 and suffix 24 give "INV-45-24"; with no prefix the result is
                        // "45-24".
                        _fInv.CompleteInvoiceNo = ((string.IsNullOrEmpty(lblPrefix.Text)) ? "" : lblPrefix.Text + "-") +
                                                  tbxInvoiceNo.Text +
                                                  ((string.IsNullOrEmpty(lblSufix.Text)) ? "" : "-" + lblSufix.Text);
                        _fInv.TaxAmount = Convert.ToDouble(lblfInvTax.Text);
                        _fInv.ReportType = "SalPur";
                        _fInv.IsReportTypeInvoice = true;
                        _fInv.PrintStyle = cboPrintStyle.Text;
                        _fInv.ReportFilePath = mvPrintFilePath;
                        _fInv.Show();
                        _fInv.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }

        /// <summary>
        /// Reads the file path and printer name for the selected style from tblPrintMaster. If no
        /// row matches, both fields keep their earlier values, so an earlier style's file or
        /// printer is used.
        /// </summary>
        private void GetPrintFilePath()
        {
            DataTable dt;
            try
            {
                dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select * From tblPrintMaster where PrintName='" + cboPrintStyle.Text.Replace("'", "''") + "'", "", "tblPrintMaster", "", TELRIBEX.ConnStrLOC, "", "", "");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        mvPrintFilePath = dt.Rows[0]["PrintFilePath"].ToString();
                        mvPrinterName = dt.Rows[0]["PrinterName"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void PrintSlip()
        {
            // These shared StringFormat objects are set here because DrawReportHead centres its
            // lines with strForCenterAligned while Print() runs.
            strForRightAligned.FormatFlags = StringFormatFlags.DirectionRightToLeft;
            strForCenterAligned.Alignment = StringAlignment.Center;
            strForCenterAligned.LineAlignment = StringAlignment.Center;

            try
            {
                // The slip uses custom paper with side margins of 1; PageSettings margins are in
                // hundredths of an inch.
                m_PrintDocument.DefaultPageSettings.PaperSize.RawKind = (int)PaperKind.Custom;
                m_PrintDocument.DefaultPageSettings.Margins.Left = 1;
                m_PrintDocument.DefaultPageSettings.Margins.Right = 1;

                if (cboPrintStyle.Text.ToUpper().Contains("DMP"))
                {
                    m_PrintDocument.PrinterSettings.PrinterName = mvPrinterName;
                }
                m_PrintDocument.OriginAtMargins = false;
                // Print() raises BeginPrint, then PrintPage once per page, then EndPrint, before
                // it returns.
                m_PrintDocument.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void m_PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {

        }

        private void m_PrintDocument_EndPrint(object sender, PrintEventArgs e)
        {

        }

        /// <summary>
        /// Each draw step takes the current Y and returns the Y below what it drew, so the blocks
        /// stack from top to bottom and their order sets the layout. Another page is requested
        /// while miPageNo is below miTotalPages, and miPageNo is advanced for it.
        /// </summary>
        private void m_PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            int _XCord = 0;
            int _YCord = 0;
            using (SolidBrush _Brush = new SolidBrush(Color.Black))
            {
                _YCord = DrawReportHead(e, _XCord, _YCord, _Brush);
                _YCord = DrawPageHead(e, _XCord, _YCord, _Brush);
                _YCord = DrawReport(e, _XCord, _YCord, _Brush);
                _YCord = DrawFoot(e, _XCord, _YCord, _Brush);
            }
            if (miPageNo < miTotalPages)
            {
                e.HasMorePages = true;
                miPageNo++;
            }
            else
            {
                e.HasMorePages = false;
            }
        }

        /// <summary>
        /// Draws a red 20-unit cross at (x, y), then draws the text centred on that point in the
        /// form's Font.
        /// </summary>
        private void CenterTextAt(Graphics gr, String txt, float x, float y)
        {
            // Draw a cross where we want to place the text.
            gr.DrawLine(Pens.Red, x - 10, y, x + 10, y);
            gr.DrawLine(Pens.Red, x, y - 10, x, y + 10);

            // Center the string.
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            // Draw the text.
            gr.DrawString(txt, Font, Brushes.Black, x, y, sf);

            // Release resources.
            sf.Dispose();
        }

        /// <summary>
        /// Draws nothing and returns the Y unchanged, so the next block starts directly below the
        /// report head.
        /// </summary>
        private int DrawPageHead(PrintPageEventArgs _e, int _xcord, int _ycord, SolidBrush _color)
        {
            return _ycord;



        }

        /// <summary>
        /// Draws the centred slip header in a band 270 units wide and returns the Y below it.
        /// Starting from 0: the title is at 0, the logo at 18, the company name at 98, the address,
        /// phone, e-mail and GSTIN lines from 108 to 138, and 148 is returned.
        /// </summary>
        private int DrawReportHead(PrintPageEventArgs _e, int _xcord, int _ycord, SolidBrush _color)
        {
            _e.Graphics.DrawString("TAX INVOICE", new Font("Arial", 12, FontStyle.Bold), _color,
                                   new RectangleF(0, _ycord, 270, 15), strForCenterAligned);

            _ycord += 18;
            // The 80 units of logo space are reserved whether or not Logo.jpg exists. The image is
            // scaled to 150 by 70 and released at the end of this block.
            if (File.Exists(TELRIBEX.DATAPATH + "\\Logo.jpg"))
            {
                using Image _img = Image.FromFile(TELRIBEX.DATAPATH + "\\Logo.jpg");
                using Bitmap _logo = new Bitmap(_img, 150, 70);
                _e.Graphics.DrawImage(_logo, new Point(_xcord + 60, _ycord));
            }

            _ycord += 80;
            _e.Graphics.DrawString(TELRIBEX.mvpCompName, new Font("Arial", 8, FontStyle.Bold), _color,
                                   new RectangleF(0, _ycord, 270, 10), strForCenterAligned);

            _e.Graphics.DrawString(TELRIBEX.mvpCompAdd, new Font("Arial", 7, FontStyle.Bold), _color,
                                   new RectangleF(0, _ycord + 10, 270, 10), strForCenterAligned);

            _e.Graphics.DrawString("Phone : 55501001, 55501002, 55501003", new Font("Arial", 7, FontStyle.Bold), _color,
                                   new RectangleF(0, _ycord + 20, 270, 10), strForCenterAligned);

            _e.Graphics.DrawString(TELRIBEX.mvpCompEMail, new Font("Arial", 7, FontStyle.Bold), _color,
                                   new RectangleF(0, _ycord + 30, 270, 10), strForCenterAligned);

            _e.Graphics.DrawString("GSTIN No. :" + TELRIBEX.mvpCompGSTIN, new Font("Arial", 7, FontStyle.Bold), _color,
                                   new RectangleF(0, _ycord + 40, 270, 10), strForCenterAligned);


            _ycord += 50;
            return _ycord;
        }
        #endregion
    }
}
