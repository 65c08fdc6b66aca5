/*
 * Fills the invoice form from the chosen party's account and detail rows: address, GSTIN, state
 * code, country ID, local-or-central sale type, which tax-rate inputs show, and whether the sale
 * is national. It also shows the party balance, moves keyboard focus between sections, and groups
 * the grid's product and service lines into a tax-bracket table that PrintInvoice hands to the
 * crvInvoiceGST report. Tax totals per account or per rate label go into the BE or FE account
 * grid. Printing starts in PrintStdInvoice, which either opens a style picker whose OK button runs
 * PrintOK, or calls GetPrintFilePath and PrintInvoice directly. Form fields such as mpPartyID,
 * SalTypeLocCen, mbIsNational, mEntOpt and dtTaxRates carry state from one step to the next.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using System.IO.Ports;
using CASE.invoice;

namespace CASE.Transections
{
    public partial class frmInvoiceGST : Form
    {
        /// <summary>
        /// Moves focus from the named origin ("Grid", "nudInvTotalBankCollection" or
        /// "nudPackaging") to the next field at the bottom of the form. Any other origin moves
        /// nothing. The tax test accepts any voucher tax containing "GST" but only exactly "VAT" or
        /// "CST" (case ignored). When neither the discount or advance option nor a tax applies,
        /// focus stays where it was. Exceptions are ignored, so a failure also leaves focus
        /// unchanged.
        /// </summary>
        private void SetFocusToBottom(String _From)
        {
            try 
            {
                if (_From.Equals("Grid"))
                {
                    if(mvShowDiscount)
                    {
                        nudInvTotalDiscountPer.Focus();
                    }
                    else if (mvVoucherTaxes.ToUpper().Contains("GST") | mvVoucherTaxes.ToUpper().Equals("VAT") | mvVoucherTaxes.ToUpper().Equals("CST"))
                    {
                        nudCGSTRateForAll.Focus();
                    }
                }
                else if (_From.Equals("nudInvTotalBankCollection"))
                {
                    if (mvShowAdvBal)
                    {
                        nudAdvance.Focus(); 
                    }
                    else if (mvVoucherTaxes.ToUpper().Contains("GST") | mvVoucherTaxes.ToUpper().Equals("VAT") | mvVoucherTaxes.ToUpper().Equals("CST"))
                    {
                        nudCGSTRateForAll.Focus();
                    }
                }
                else if (_From.Equals("nudPackaging"))
                {
                    nudCartage.Focus();
                }
                // Lets the pending focus change be processed before control returns to the caller.
                Application.DoEvents();
            }
            catch (Exception){}
        }

        /// <summary>
        /// Does nothing when the party box is blank. The typed name is lowercased and apostrophes
        /// are doubled so it fits inside the SQL literal. It is compared with the stored name after
        /// that name is trimmed and lowercased. When no account matches, mpPartyID and every label
        /// keep their previous values.
        /// </summary>
        private void GetPartyDetails()
        {
            if (cboPartyName.Text.Trim().Length < 1) return;
            try 
            {
                // The account type comes from its group through a left join, so an account with no
                // group gets an empty type and takes the non-sundry branch below.
                String _sql = "SELECT A.AcctID, A.AcctName, G.GrType as AcctType FROM tblAccounts as A Left Outer Join tblGroups as G On G.GrCode = A.AcctType " +
                    "WHERE RTRIM(LTRIM(LOWER(A.AcctName)))='" + cboPartyName.Text.ToLower().Replace("'", "''") + "'";
                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, _sql, "", "tblAccounts", "",TELRIBEX.ConnStrLOC,"","","");
                String _AcctType = "";
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        mpPartyID = dt.Rows[0]["AcctID"].ToString().Trim();
                        _AcctType = dt.Rows[0]["AcctType"].ToString();
                        // Starts as "LOCAL" and becomes "Central" below only for an out-of-state
                        // sundry party. The non-sundry branch writes "Local" instead, so the
                        // stored text's casing depends on the path taken.
                        SalTypeLocCen = "LOCAL";
                        // Only accounts whose group type contains "sundry" get address, GSTIN,
                        // state and country handling.
                        if (_AcctType.ToLower().Contains("sundry"))
                        {
                            _sql = "SELECT * FROM tblAccountDet WHERE AcctID =" + mpPartyID;
                            DataTable dt1 = Datas.GetDataTable(TELRIBEX.SERVERTYPE, _sql, "", "tblAccountDet", "",TELRIBEX.ConnStrLOC,"","","");
                            if (dt1.Rows.Count > 0)
                            {
                                // Builds four lines: "FlatNo, Premises", "StreetNo, Area", "State
                                // : Pin", "Country". Each separator is added only when the part
                                // before it is non-empty. For example, flat "", premises "Rose
                                // Court", street "4", area "MG Road", state "Kerala", pin "123456"
                                // and country "India" give "Rose Court⏎4, MG Road⏎Kerala :
                                // 123456⏎India".
                                lblAddress.Text = dt1.Rows[0]["FlatNo"].ToString().Trim();
                                lblAddress.Text += lblAddress.Text.Trim().Length > 0 ? ", " : "";
                                lblAddress.Text += dt1.Rows[0]["Premises"].ToString().Trim() + System.Environment.NewLine;
                                lblAddress.Text += dt1.Rows[0]["StreetNo"] .ToString().Trim();
                                lblAddress.Text += dt1.Rows[0]["StreetNo"].ToString().Trim().Length > 0 ? ", " : "";
                                lblAddress.Text += dt1.Rows[0]["Area"].ToString().Trim() + System.Environment.NewLine;
                                lblAddress.Text += dt1.Rows[0]["State"].ToString().Trim();
                                lblAddress.Text += dt1.Rows[0]["State"].ToString().Trim().Length > 0 ? " : " : "";
                                lblAddress.Text += dt1.Rows[0]["Pin"].ToString().Trim() + System.Environment.NewLine;
                                lblAddress.Text += dt1.Rows[0]["Country"].ToString().Trim();
                                lblGSTIN.Text = dt1.Rows[0]["GSTIN"].ToString().Trim();
                                // With one common rate for the whole invoice, the CGST and SGST
                                // inputs are shown first and IGST is hidden. The state check below
                                // may flip this.
                                if (mbIsTaxRateCommon)
                                {
                                    lblIGST.Visible = false;
                                    nudIGSTRateForAll.Visible = false;
                                    lblCGST.Visible = true; nudCGSTRateForAll.Visible = true;
                                    lblSGST.Visible = true; nudSGSTRateForAll.Visible = true;
                                }
                                // The beep is the only sign of a missing GSTIN; loading continues
                                // and mPartyGSTIN is set to the empty text.
                                if (string.IsNullOrEmpty(dt1.Rows[0]["GSTIN"].ToString()))
                                {
                                    Console.Beep();
                                }
                                mPartyGSTIN = dt1.Rows[0]["GSTIN"].ToString().Trim();
                                // A blank state, or a state whose text contains "select", is
                                // skipped and the sale stays LOCAL. Otherwise states are compared
                                // trimmed and case-insensitively with the company state. For
                                // example, "Maharashtra" against "Karnataka" gives "Central" and,
                                // with a common rate, shows only the IGST input.
                                if (dt1.Rows[0]["State"].ToString().Trim().Length > 0 && !dt1.Rows[0]["State"].ToString().ToLower().Contains("select"))
                                {
                                    if (dt1.Rows[0]["State"].ToString().Trim().ToUpper() != TELRIBEX.mvpCompState.Trim().ToUpper())
                                    {
                                        SalTypeLocCen = "Central";
                                        if (mbIsTaxRateCommon)
                                        {
                                            lblIGST.Visible = true;
                                            nudIGSTRateForAll.Visible = true;
                                            lblCGST.Visible = false;
                                            nudCGSTRateForAll.Visible = false;
                                            lblSGST.Visible = false;
                                            nudSGSTRateForAll.Visible = false;
                                        }
                                    }
                                }
                                // msStateCode is copied as stored. msCountry becomes the ID
                                // returned by GetCountryID, which is "0" when the name is not
                                // found.
                                msStateCode = dt1.Rows[0]["StateCode"].ToString();
                                msCountry = GetCountryID(dt1.Rows[0]["Country"].ToString());
                                // With "shipped to same" ticked, the shipping party ID, name and
                                // address copy the billing ones just loaded.
                                if (cbxIsShippedToSame.Checked)
                                {
                                    mpShiippedToPartyID = mpPartyID;
                                    cboShippedToPartyName.Text = cboPartyName.Text;
                                    lblShippedToAddress.Text = lblAddress.Text;
                                }
                                // mbIsNational is true only when the party's country equals the
                                // company country, ignoring case and surrounding spaces.
                                if (dt1.Rows[0]["Country"].ToString().Trim().ToUpper() == TELRIBEX.CompCountry.Trim().ToUpper())
                                {
                                    mbIsNational = true;
                                }
                                else 
                                {
                                    mbIsNational = false;
                                }
                            }
                        }
                        else
                        {
                            // Non-sundry accounts are always treated as local and national, with
                            // the CGST and SGST inputs shown. The address, GSTIN, state code and
                            // country are not read or cleared, so these keep whatever the previous
                            // party left.
                            SalTypeLocCen = "Local";
                            mbIsNational = true;
                            if (mbIsTaxRateCommon)
                            {
                                lblIGST.Visible = false;
                                nudIGSTRateForAll.Visible = false;
                                lblCGST.Visible = true; nudCGSTRateForAll.Visible = true;
                                lblSGST.Visible = true; nudSGSTRateForAll.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                // An error leaves any fields set before the failure in place and shows only the
                // message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks the country up by its trimmed, apostrophe-escaped name through the resources
        /// connection rather than the main one. Returns the first row's ID as text, or "0" when the
        /// table is null or empty.
        /// </summary>
        private String GetCountryID(String CountryName)
        {
            String _CountryID = "0";
            String sql = "Select distinct Name , ID from tblcountries where Name = '" + CountryName.Trim().Replace("'", "''") + "' ";
            DataTable _Dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, sql, "", "tblcountries", "", TELRIBEX.ResourcesConnStrLOC,"","","");
            if (_Dt != null)
            {
                if (_Dt.Rows.Count > 0)
                {
                    _CountryID = _Dt.Rows[0]["ID"].ToString();
                }
            }
            return _CountryID;
        }

        /// <summary>
        /// The label is set to "0.00" in both branches, so a blank name or a failed lookup never
        /// leaves the previous party's balance on screen.
        /// </summary>
        private void GetPartyBalance()
        {
            if (cboPartyName.Text.Trim().Length < 1)
            {
                lblPartyBal.Text = "0.00";
                return;
            }
            else 
            { lblPartyBal.Text = "0.00";}
            try
            {
                // The balance is OpeningBalance + TotalDebit − TotalCredit. For example, 1000 +
                // 250 − 400 = 850, shown through "{0:n2}" as "850.00"; 12345.6 would show with a
                // group separator, as "12,345.60" under a comma-grouping culture.
                String _sql = "SELECT (tblAccounts.OpeningBalance + tblAccounts.TotalDebit - tblAccounts.TotalCredit) as Balance " +
                    " FROM TblAccounts WHERE RTRIM(LTRIM(LOWER(tblAccounts.AcctName)))='" + cboPartyName.Text.ToLower().Replace("'", "''") + "'";
                DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, _sql, "", "tblAccounts", "",TELRIBEX.ConnStrLOC,"","","");
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        lblPartyBal.Text = String.Format("{0:n2}", dt.Rows[0]["Balance"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // When any term is NULL the SQL sum is NULL, and formatting it yields empty text. This
            // line puts "0.00" back in that case.
            if(lblPartyBal.Text.Trim().Length < 1)
                lblPartyBal.Text = "0.00";
        }

        /// <summary>
        /// Printing needs a grand total above zero and a party name. A print style of "NONE" or
        /// blank means the voucher does not print. "SHOW OPTIONS" opens the style picker and waits
        /// for btnPrintOK_Click. Any other style prints at once through PrintInvoice. That direct
        /// path never reaches PrintOK's DMP check, so it never calls PrintSlip.
        /// </summary>
        private void PrintStdInvoice()
        {
            try 
            {
             if (mdInvGrandTotal > 0)
             {
                if (cboPartyName.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Account Name Not Selected");
                    cboPartyName.Focus();
                }
                else
                {
                    if (mvPrintStyle.ToUpper().Equals("NONE") | mvPrintStyle.Trim().Length < 1)
                    {
                        MessageBox.Show("No Printing is asociated with this Voucher");
                    }
                    else 
                     {
                         if (mvPrintStyle.ToUpper().Equals("SHOW OPTIONS"))
                         {
                             grpbxPrintInvoice.Visible = true;
                             cboPrintStyle.Enabled = true;
                             cboPrintStyle.Items.Clear();
                             // The list is cleared first so repeated prints do not stack duplicate
                             // entries. The LIKE pattern lists every print style whose VouchType
                             // contains InvoiceType anywhere.
                             Datas.FillComboBox(TELRIBEX.SERVERTYPE, "Select * from tblPrintMaster where VouchType like '%" + InvoiceType + "%'", "PrintName", "",ref cboPrintStyle,TELRIBEX.ConnStrLOC);
                             // Preselects the default style. When mvDefPrintStyle is empty, it
                             // falls back to mvPrintStyle, which in this branch is the
                             // show-options value itself.
                             cboPrintStyle.Text = string.IsNullOrEmpty(mvDefPrintStyle) ? mvPrintStyle : mvDefPrintStyle;
                             CenterGroupBoxes(grpbxPrintInvoice);
                             grpbxPrintInvoice.BringToFront();
                             cboPrintStyle.Focus();
                         }
                         else 
                         {
                             // The fixed style must be in cboPrintStyle before GetPrintFilePath
                             // and PrintInvoice run, because PrintInvoice passes
                             // cboPrintStyle.Text to the report as PrintStyle.
                             cboPrintStyle.Text = mvPrintStyle;
                             GetPrintFilePath();
                             PrintInvoice(tbxInvoiceNo.Text);
                         }
                     }
                }
             }
            else
            {
                MessageBox.Show("Please enter some values");
                cboPartyName.Focus();
            }
       }
       catch (Exception){}
    }

        /// <summary>
        /// Chooses the next section from an origin code. "pd" goes to the reference details if
        /// shown, else the transport details, else the grid. "rd" goes to the transport details or
        /// the grid, and "td" always goes to the grid. "grid" goes to the CGST input, else the IGST
        /// input, else back to the party name. GetPartyDetails decides which tax input is visible.
        /// Entering the grid opens the third cell (index 2) of the first row for editing. An empty
        /// grid throws, the exception is ignored, and focus is not moved.
        /// </summary>
        private void SetFocusToNextGroupBox(String _From)
        {
            try
            {
                if (_From.Equals("pd"))
                {
                    if (mvShowRefDetInInv)
                    {
                        cboRefName.Focus();
                    }
                    else if (mvShowTranDetInInv)
                    {
                        tbxTranMode.Focus();
                    }
                    else
                    {
                        dgvInvoice.Focus();
                        dgvInvoice.CurrentCell = dgvInvoice.Rows[0].Cells[2];
                        dgvInvoice.BeginEdit(true);
                    }
                }
                else if (_From.Equals("rd"))
                {
                    if (mvShowTranDetInInv)
                    {
                        tbxTranMode.Focus();
                    }
                    else
                    {
                        dgvInvoice.Focus();
                        dgvInvoice.CurrentCell = dgvInvoice.Rows[0].Cells[2];
                        dgvInvoice.BeginEdit(true);
                    }
                }
                else if (_From.Equals("td"))
                {
                        dgvInvoice.Focus();
                        dgvInvoice.CurrentCell = dgvInvoice.Rows[0].Cells[2];
                        dgvInvoice.BeginEdit(true);
                }

                else if (_From.Equals("grid"))
                {
                    if (nudCGSTRateForAll.Visible)
                    {
                        nudCGSTRateForAll.Focus();
                    }
                    else if (nudIGSTRateForAll.Visible)
                    {
                        nudIGSTRateForAll.Focus();
                    }
                    else
                    {
                        cboPartyName.Focus();
                    }
                }
                Application.DoEvents();
            }
            catch (Exception){}
        }
       
        /// <summary>
        /// Rebuilds dtTaxRates with one row per distinct IGST rate across product and service lines
        /// that have a description. The HSN codes in a bracket are joined with ", " and the amounts
        /// are summed; CGST and SGST rates come from the first line of each bracket. For example,
        /// lines (1001, amount 100, IGST 5) and (2002, 200, IGST 10) at 5%, plus (3003, 50, IGST 6)
        /// at 12%, give "1001, 2002" with 300 and 15, and "3003" with 50 and 6.
        /// </summary>
        private void CalculateTaxBrackets()
        {
            // The old table is disposed before being replaced. PrintInvoice hands whichever
            // instance exists at that time to the report.
            if (dtTaxRates != null)
            {
                dtTaxRates.Dispose();
            }
            dtTaxRates = new DataTable("dtblTaxes");
            dtTaxRates.Columns.Add("HSNSAC", typeof(string));
            dtTaxRates.Columns.Add("TaxableAmount", typeof(decimal));
            dtTaxRates.Columns.Add("CGSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("CGSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("SGSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("SGSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("IGSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("IGSTTaxAmount", typeof(decimal));
            
            try
            {
                Boolean _Found;
                foreach (DataGridViewRow dgr in dgvInvoice.Rows)
                {
                    _Found = false;
                    // A line with a null ItemType, ItemDesc or other cell throws. The catch then
                    // ends the whole loop and leaves the brackets built so far.
                    if ((dgr.Cells["ItemType"].Value.ToString().ToLower().Contains("product") || dgr.Cells["ItemType"].Value.ToString().ToLower().Contains("service") ) && dgr.Cells["ItemDesc"].Value.ToString().Trim().Length > 0)
                    {
                        foreach (DataRow dgrTax in dtTaxRates.Rows)
                        {
                            // Rates are compared as parsed decimals, so "5" and "5.00" fall into
                            // the same bracket.
                            if (decimal.Parse(dgrTax["IGSTTax"].ToString()) == decimal.Parse(dgr.Cells["IGSTRate"].Value.ToString()))
                            {
                                // This is a substring test on the joined list, so a code whose
                                // text already appears inside it, such as "100" when "1001" is
                                // listed, is not appended again.
                                if(!dgrTax["HSNSAC"].ToString().ToLower().Contains(dgr.Cells["HSNCode"].Value.ToString().ToLower()) )
                                {
                                    dgrTax["HSNSAC"] += ", " + dgr.Cells["HSNCode"].Value.ToString();
                                }
                                dgrTax["TaxableAmount"] = Convert.ToDecimal(dgrTax["TaxableAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["Amount"].Value);
                                dgrTax["IGSTTaxAmount"] = Convert.ToDecimal(dgrTax["IGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["IGSTAmount"].Value);
                                dgrTax["CGSTTaxAmount"] = Convert.ToDecimal(dgrTax["CGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["CGSTAmount"].Value);
                                dgrTax["SGSTTaxAmount"] = Convert.ToDecimal(dgrTax["SGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["SGSTAmount"].Value);
                                _Found = true;
                            }
                        }
                        if (!_Found)
                        {
                            DataRow dr = dtTaxRates.NewRow();

                            dr["HSNSAC"] = dgr.Cells["HSNCode"].Value;
                            dr["TaxableAmount"] = dgr.Cells["Amount"].Value;
                            dr["CGSTTax"] = dgr.Cells["CGSTRate"].Value;
                            dr["SGSTTax"] = dgr.Cells["SGSTRate"].Value;
                            dr["IGSTTax"] = dgr.Cells["IGSTRate"].Value;
                            dr["CGSTTaxAmount"] = dgr.Cells["CGSTAmount"].Value;
                            dr["SGSTTaxAmount"] = dgr.Cells["SGSTAmount"].Value;
                            dr["IGSTTaxAmount"] = dgr.Cells["IGSTAmount"].Value;
                            
                            
                            dtTaxRates.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception){}
        }

        /// <summary>
        /// Used by PrintInvoice. Rebuilds dtTaxRates with one row per HSN code, matched
        /// trimmed-free and case-insensitively, and adds TotalTaxAmount. Lines with the same HSN
        /// merge even when their rates differ, keeping the first line's rates. A line with a blank
        /// HSN joins the first existing row with the same IGST rate, whether or not that row has a
        /// code; if none exists, it starts its own row with a blank code. Errors are shown in a
        /// message box.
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
            dtTaxRates.Columns.Add("CGSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("CGSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("SGSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("SGSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("IGSTTax", typeof(decimal));
            dtTaxRates.Columns.Add("IGSTTaxAmount", typeof(decimal));
            dtTaxRates.Columns.Add("TotalTaxAmount", typeof(decimal));

            try
            {
                Boolean _Found;
                decimal _totalTaxAmount = 0;
                foreach (DataGridViewRow dgr in dgvInvoice.Rows)
                {
                    _Found = false;
                    if ((dgr.Cells["ItemType"].Value.ToString().ToLower().Contains("product") || dgr.Cells["ItemType"].Value.ToString().ToLower().Contains("service")) && dgr.Cells["ItemDesc"].Value.ToString().Trim().Length > 0)
                    {
                        // The per-line tax is IGST + SGST + CGST; cess is not included. For
                        // example, CGST 9 + SGST 9 + IGST 0 = 18. It is recomputed for each
                        // qualifying line before matching.
                        _totalTaxAmount = Convert.ToDecimal(dgr.Cells["IGSTAmount"].Value) + Convert.ToDecimal(dgr.Cells["SGSTAmount"].Value) + Convert.ToDecimal(dgr.Cells["CGSTAmount"].Value);
                        foreach (DataRow dgrTax in dtTaxRates.Rows)
                        {
                            if (dgrTax["HSNSAC"].ToString().ToLower().Equals(dgr.Cells["HSNCode"].Value.ToString().ToLower()) && dgr.Cells["HSNCode"].Value.ToString().Trim().Length > 0)
                            {
                                dgrTax["TaxableAmount"] = Convert.ToDecimal(dgrTax["TaxableAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["Amount"].Value);
                                dgrTax["IGSTTaxAmount"] = Convert.ToDecimal(dgrTax["IGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["IGSTAmount"].Value);
                                dgrTax["CGSTTaxAmount"] = Convert.ToDecimal(dgrTax["CGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["CGSTAmount"].Value);
                                dgrTax["SGSTTaxAmount"] = Convert.ToDecimal(dgrTax["SGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["SGSTAmount"].Value);
                                dgrTax["TotalTaxAmount"] = Convert.ToDecimal(dgrTax["TotalTaxAmount"].ToString()) + _totalTaxAmount;
                                _Found = true;
                            }
                            else if (!_Found && string.IsNullOrEmpty(dgr.Cells["HSNCode"].Value.ToString()))
                            {
                                if (decimal.Parse(dgrTax["IGSTTax"].ToString()) == decimal.Parse(dgr.Cells["IGSTRate"].Value.ToString()))
                                {
                                    dgrTax["TaxableAmount"] = Convert.ToDecimal(dgrTax["TaxableAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["Amount"].Value);
                                    dgrTax["IGSTTaxAmount"] = Convert.ToDecimal(dgrTax["IGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["IGSTAmount"].Value);
                                    dgrTax["CGSTTaxAmount"] = Convert.ToDecimal(dgrTax["CGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["CGSTAmount"].Value);
                                    dgrTax["SGSTTaxAmount"] = Convert.ToDecimal(dgrTax["SGSTTaxAmount"].ToString()) + Convert.ToDecimal(dgr.Cells["SGSTAmount"].Value);
                                    dgrTax["TotalTaxAmount"] = Convert.ToDecimal(dgrTax["TotalTaxAmount"].ToString()) + _totalTaxAmount;
                                    _Found = true;
                                }
                                
                            }
                        }
                        if (!_Found)
                        {
                            DataRow dr = dtTaxRates.NewRow();

                            dr["HSNSAC"] = dgr.Cells["HSNCode"].Value;
                            dr["TaxableAmount"] = dgr.Cells["Amount"].Value;
                            dr["CGSTTax"] = dgr.Cells["CGSTRate"].Value;
                            dr["SGSTTax"] = dgr.Cells["SGSTRate"].Value;
                            dr["IGSTTax"] = dgr.Cells["IGSTRate"].Value;
                            dr["CGSTTaxAmount"] = dgr.Cells["CGSTAmount"].Value;
                            dr["SGSTTaxAmount"] = dgr.Cells["SGSTAmount"].Value;
                            dr["IGSTTaxAmount"] = dgr.Cells["IGSTAmount"].Value;
                            dr["TotalTaxAmount"] = _totalTaxAmount;
                            dtTaxRates.Rows.Add(dr);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Totals tax for the grid into a three-column table. Rows are skipped when their amount is
        /// zero or unparsable, when they are Pack or Cart lines, or when msReverseCharges is
        /// anything but "no" (case ignored). "BE" groups by tax account ID through LoopthroughBE
        /// and binds to dgvAccountsReport. "FE" groups by a rate label such as "CGST 9%" through
        /// LoopthroughFE and binds to dgvTaxAccountFE. Returns false only when a BE row lacks an
        /// account.
        /// </summary>
        private Boolean GetEffectiveTaxAccounts(String _For)
        {
            Boolean b = true;
            DataTable table = new DataTable();
            table.Columns.Add("AccountID", typeof(decimal));
            table.Columns.Add("Accounts", typeof(string));
            table.Columns.Add("Amount", typeof(decimal));

            foreach (DataGridViewRow row in dgvInvoice.Rows)
            {
                Int32 _rowIndex = row.Index;
                DataGridViewRow _row = row;
                decimal _Amount = 0;
                try
                {
                    // mdtryout receives the TryParse output; the amount is then parsed again. Text
                    // that cannot be parsed counts as 0, so the row is skipped.
                    _Amount = decimal.TryParse(row.Cells["Amount"].Value.ToString(), out mdtryout) ? decimal.Parse(row.Cells["Amount"].Value.ToString()) : 0;
                    if (!row.Cells["ItemType"].Value.ToString().Equals("Pack") && !row.Cells["ItemType"].Value.ToString().Equals("Cart"))
                    {

                        if (_Amount != 0)
                        {
                            if (msReverseCharges.ToLower() == "no")
                                if (_For.ToUpper().Equals("BE"))
                                {

                                    LoopthroughBE(ref table, ref _row, "CGSTAcct", "CGSTAmount", _rowIndex);
                                    LoopthroughBE(ref table, ref _row, "SGSTAcct", "SGSTAmount", _rowIndex);
                                    LoopthroughBE(ref table, ref _row, "IGSTAcct", "IGSTAmount", _rowIndex);
                                    LoopthroughBE(ref table, ref _row, "CessAcct", "CessAmount", _rowIndex);

                                    // This check runs after the four LoopthroughBE calls, so a row
                                    // that fails it has already added its amounts. Disc and SAE
                                    // lines may lack accounts without stopping the loop.
                                    if ((string.IsNullOrEmpty(row.Cells["CGSTAcct"].Value.ToString())
                                    || string.IsNullOrEmpty(row.Cells["SGSTAcct"].Value.ToString())
                                    || string.IsNullOrEmpty(row.Cells["IGSTAcct"].Value.ToString())
                                    || string.IsNullOrEmpty(row.Cells["SalPurAcct"].Value.ToString())
                                    || string.IsNullOrEmpty(row.Cells["CessAcct"].Value.ToString())
                                    ) && (!row.Cells["ItemType"].Value.ToString().Equals("Disc") && !row.Cells["ItemType"].Value.ToString().Equals("SAE")))
                                    {
                                        b = false;
                                        dgvInvoice.CurrentCell = row.Cells["Amount"];
                                        ShowSelAcctWindow();
                                        // Stops at the first row lacking an account after opening
                                        // the account picker on its Amount cell. Later rows are
                                        // not totalled, yet the partial table is still bound
                                        // below.
                                        break;
                                    }
                                }

                                else if (_For.ToUpper().Equals("FE"))
                                {
                                    LoopthroughFE(ref table, ref _row, "CGSTRate", "CGSTAmount", _rowIndex);
                                    LoopthroughFE(ref table, ref _row, "SGSTRate", "SGSTAmount", _rowIndex);
                                    LoopthroughFE(ref table, ref _row, "IGSTRate", "IGSTAmount", _rowIndex);
                                    LoopthroughFE(ref table, ref _row, "CessRate", "CessAmount", _rowIndex);
                                }
                        }
                    }
                }
                catch (Exception)
                {
                    // A row whose cells throw is skipped and the loop moves on to the next row.
                    _Amount = 0;
                }
            }


            if (_For.ToUpper().Equals("BE"))
            {
                dgvAccountsReport.DataSource = table;
                dgvAccountsReport.Columns["AccountID"].Visible = false;
            }

            else if (_For.ToUpper().Equals("FE"))
            {
                // The grid binds to the sorted default view, so labels sort as text; for example,
                // "CGST 12%" comes before "CGST 5%".
                table.DefaultView.Sort = "Accounts ASC";
                dgvTaxAccountFE.DataSource = table;
                dgvTaxAccountFE.Columns["AccountID"].Visible = false;
                dgvTaxAccountFE.Columns["Accounts"].Width = 70;
                dgvTaxAccountFE.Columns["Amount"].Width = 105;
                dgvTaxAccountFE.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
            return b;
        }

        /// <summary>
        /// Adds the row's tax amount to the table row whose AccountID text matches the grid's
        /// account cell. If no row matches, it parses the amount and looks up AcctName by AcctID.
        /// Only a positive amount creates a new row; zero or negative amounts are added only to an
        /// existing one. When the lookup finds no name, Accounts stays null.
        /// </summary>
        private void LoopthroughBE(ref DataTable dt, ref DataGridViewRow row, string gridColName, string gridColAmount, int gridIndex)
        {
            Boolean _found = false;
            foreach (DataRow r in dt.Rows)
            {
                if (r["AccountID"].ToString() == row.Cells[gridColName].Value.ToString())
                {
                    r["Amount"] = (Convert.ToDecimal(r["Amount"].ToString()) + Convert.ToDecimal(row.Cells[gridColAmount].Value));
                    _found = true;
                }
            }
            if (!_found)
            {
                DataTable _dt = null;
                decimal _Amount = 0;
                try
                {
                    _Amount = decimal.Parse(row.Cells[gridColAmount].Value.ToString());
                    _dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, "Select AcctName from tblAccounts where AcctID = " + row.Cells[gridColName].Value, "", "tblAccounts", "",TELRIBEX.ConnStrLOC,"","","");
                }
                catch (Exception)
                {
                    // On a parse or lookup failure, the grid's current cell moves to that line's
                    // Amount. _Amount may then still be 0, in which case no row is added.
                    dgvInvoice.CurrentCell = dgvInvoice.Rows[gridIndex].Cells["Amount"];
                }
                if (_Amount > 0)
                {
                    DataRow _r = dt.NewRow();
                    _r["AccountID"] = row.Cells[gridColName].Value;
                    _r["Amount"] = row.Cells[gridColAmount].Value;
                    if(_dt != null && _dt.Rows.Count > 0) _r["Accounts"] = _dt.Rows[0][0].ToString();
                    dt.Rows.Add(_r);
                }
            }
        }

        /// <summary>
        /// Groups by a label made from the rate column name with "RATE" removed, plus the rate text
        /// and "%". For example, "CGSTRate" with 9 gives "CGST 9%", and "CessRate" with 5 gives
        /// "CESS 5%". Rate texts "9" and "9.00" give different labels and separate rows. AccountID
        /// is left null.
        /// </summary>
        private void LoopthroughFE(ref DataTable dt, ref DataGridViewRow row, string gridColName, string gridColAmount, int gridIndex)
        {
            Boolean _found = false;
            foreach (DataRow r in dt.Rows)
            {
                if (r["Accounts"].ToString() == (gridColName.ToUpper().Replace("RATE", "") + " " + row.Cells[gridColName].Value.ToString() + "%"))
                {
                    // Both sides are rounded to two places before adding, using Math.Round's
                    // default to-even rule. For example, 45.50 + 4.505 (which rounds to 4.50) =
                    // 50.00.
                    r["Amount"] = Math.Round(Convert.ToDecimal(r["Amount"].ToString()), 2) + Math.Round(Convert.ToDecimal(row.Cells[gridColAmount].Value), 2);
                    _found = true;
                }
            }
            if (!_found)
            {
                decimal _Amount = 0;
                try 
                {
                    _Amount = Math.Round(decimal.Parse(row.Cells[gridColAmount].Value.ToString()), 2);
                }
                catch (Exception)
                {
                    // A non-numeric amount leaves _Amount at 0, so no row is created and the
                    // cursor is placed on the line's Amount cell.
                    dgvInvoice.CurrentCell = dgvInvoice.Rows[gridIndex].Cells["Amount"];
                }
                if (_Amount > 0)
                {
                    DataRow _r = dt.NewRow();
                    _r["Accounts"] = gridColName.ToUpper().Replace("RATE", "") + " " + row.Cells[gridColName].Value.ToString() + "%";
                    _r["Amount"] = _Amount;
                    dt.Rows.Add(_r);
                }
            }
        }

        /// <summary>
        /// Refuses to delete while mEntOpt is "A" or when the local user group is "USER". Otherwise
        /// it runs DelInvoice on the shown number.
        /// </summary>
        private void DeleteInv()
        {
            if (mEntOpt == "A")
            {
                MessageBox.Show("Please Select the Invoice First");
                return;
            }
            if (TELRIBEX.LOCAL_USER_GROUP.ToUpper().Equals("USER"))
            {
                MessageBox.Show("Un-Suffcient Rights");
                return;
            }
            // In "CloseAfterEdit" mode the form is closed and disposed after a confirmed delete.
            if (DelInvoice(tbxInvoiceNo.Text) && m_InvoiceProcessMode.Equals("CloseAfterEdit"))
            {
                Close();
                Dispose();
            }
            else
            {
                // Reached when the delete was declined or failed, or when the form is not in
                // "CloseAfterEdit" mode.
                tbxInvoiceNo.Focus();
            }
        }
        /// <summary>
        /// Nothing happens unless the user confirms. Stock is adjusted before the voucher rows are
        /// deleted, while the voucher still exists. ClearAll then resets the form. Returns whether
        /// the invoice was deleted.
        /// </summary>
        private bool DelInvoice(String _InvNo)
        {
            // An empty number returns false without asking for confirmation.
            if (string.IsNullOrEmpty(_InvNo))
            {
                return false;
            }
            if (MessageBox.Show("Are You Sure Want To Delete The COMPLETE INVOICE " , "DELETE", MessageBoxButtons.YesNo) == DialogResult.Yes)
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

         /// <summary>
         /// Loads the shipping party's ID and a three-line address, which omits the country, in one
         /// left-join query. A name with no detail row gives empty parts and leaves the sale LOCAL.
         /// It resets SalTypeLocCen and sets "Central" when the state differs, so running it after
         /// GetPartyDetails replaces the billing party's sale type. Unlike GetPartyDetails, it does
         /// not skip "select" state text and does not change the tax inputs, GSTIN or mbIsNational.
         /// </summary>
         private void GetShippedToPartyDetails()
         {
             if (cboShippedToPartyName.Text.Trim().Length < 1) return;
             try
             {
                 String _sql = "SELECT tblAccounts.AcctID, tblAccounts.AcctName, tblAccountDet.* FROM tblAccounts LEFT JOIN tblAccountDet ON tblAccounts.AcctID = tblAccountDet.AcctID " + 
                     "WHERE RTRIM(LTRIM(LOWER(tblAccounts.AcctName)))='" + cboShippedToPartyName.Text.ToLower().Replace("'", "''") + "'";
                 DataTable dt = Datas.GetDataTable(TELRIBEX.SERVERTYPE, _sql, "", "tblAccounts", "",TELRIBEX.ConnStrLOC,"","","");
                 if (dt != null)
                 {
                     if (dt.Rows.Count > 0)
                     {
                         mpShiippedToPartyID = dt.Rows[0]["AcctID"].ToString().Trim();
                         lblShippedToAddress.Text = dt.Rows[0]["FlatNo"].ToString().Trim();
                         lblShippedToAddress.Text += lblShippedToAddress.Text.Trim().Length > 0 ? ", " : "";
                         lblShippedToAddress.Text += dt.Rows[0]["Premises"].ToString().Trim() + System.Environment.NewLine;
                         lblShippedToAddress.Text += dt.Rows[0]["StreetNo"].ToString().Trim();
                         lblShippedToAddress.Text += dt.Rows[0]["StreetNo"].ToString().Trim().Length > 0 ? ", " : "";
                         lblShippedToAddress.Text += dt.Rows[0]["Area"].ToString().Trim() + System.Environment.NewLine;
                         lblShippedToAddress.Text += dt.Rows[0]["State"].ToString().Trim();
                         lblShippedToAddress.Text += dt.Rows[0]["State"].ToString().Trim().Length > 0 ? " : " : "";
                         lblShippedToAddress.Text += dt.Rows[0]["Pin"].ToString().Trim() + System.Environment.NewLine;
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

         /// <summary>
         /// A blank style keeps the picker open with a message. Otherwise PrintOK prints and the
         /// picker is hidden.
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
             }
         }

         /// <summary>
         /// Gets the print file path, then picks the printer path from the style text, case
         /// ignored. Text containing both "DMP" and "20" goes to PrintSlip first, so a style
         /// containing "20" and "40" takes that branch. "DMP" with "40" also uses PrintSlip, and
         /// every other style goes to PrintInvoice. Only the "40" branch hides lblPrintingIvnoice
         /// again.
         /// </summary>
         private void PrintOK()
         {
             lblPrintingIvnoice.Visible = true;
             btnPrintOK.Focus();
             GetPrintFilePath();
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
         /// The blank check reads tbxInvoiceNo, not the _InvNo argument. When mvPrintFilePath is
         /// blank, nothing happens and no message is shown. When the file is missing, only the
         /// alert is shown. Otherwise the HSN-wise brackets are rebuilt and a crvInvoiceGST report
         /// is filled and shown without blocking the form.
         /// </summary>
         private void PrintInvoice(String _InvNo)
         {
             if (tbxInvoiceNo.Text.Trim().Length < 1)
             {
                 MessageBox.Show("Please enter any Invoice No");
                 return;
             }
             else 
             {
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
                             CalculateTaxBracketsHSNwise();
                             crvInvoiceGST repdoc = new crvInvoiceGST();
                             // A non-numeric number throws, and the catch below shows the message.
                             repdoc.InvoiceNo = Convert.ToInt32(_InvNo);
                             // The grand total and the tax are parsed back from their display
                             // labels, so a label that is not numeric text throws and ends in the
                             // message below.
                             repdoc.InvoiceAmount = Convert.ToDecimal(lblfInvGrandTotal.Text);
                             repdoc.InvoiceName = InvoiceName;
                             repdoc.InvoiceType = InvoiceType;
                             repdoc.InvoiceCode = InvoiceCode;
                             repdoc.InvoiceID = mInvID;
                             repdoc.VoucherID = m_VoucherID.ToString();
                             repdoc.TaxBracketTable = dtTaxRates;
                             repdoc.PrintCopy = cboPrintCopy.Text;

                             repdoc.TblName = "Vouch";
                             // Dashes are added only for non-empty parts. For example, prefix
                             // "INV", number "42" and no suffix give "INV-42"; adding suffix "A"
                             // gives "INV-42-A".
                             repdoc.CompleteInvoiceNo = (string.IsNullOrEmpty(lblPrefix.Text) ? "" : lblPrefix.Text + "-") + tbxInvoiceNo.Text + (string.IsNullOrEmpty(lblSufix.Text) ? "" : "-" + lblSufix.Text);
                             repdoc.TaxAmount = Convert.ToDouble(lblfInvTax.Text);
                             repdoc.ReportType = "SalPur";
                             repdoc.IsReportTypeInvoice = true;
                             repdoc.PrintStyle = cboPrintStyle.Text;
                             repdoc.ReportFilePath = mvPrintFilePath;
                             repdoc.Show();
                             repdoc.Focus();
                         }
                     }
                 }
                 catch (Exception ex)
                 {
                     MessageBox.Show(ex.Message);
                 }
             }
         }
    }

}
